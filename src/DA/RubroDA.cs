/*
 * Reads and writes Rubro rows, plus the Rubro_Gasto list, against the database named by
 * Program.CadenaConeccion. Every method opens its own SqlConnection inside a using block, so no
 * connection or command is shared between calls and each one is closed when the method returns.
 * The full load, the writes and the delete go through stored procedures. insert, update, selectAll
 * and DeleteById catch any exception, show its message in a MessageBox and return -1 or null,
 * while selectRubroGastos lets exceptions reach its caller. selectAll turns each reader row into a
 * Rubro through loadRubro, which must be called only while the reader sits on a row.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Alpha.Contable.Complementos.Entities;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// This class holds methods for Rubro.
    /// </summary>
    public static class RubroDA
    {
        /// <summary>
        /// Metodo para recuperar los rubros de gastos
        /// </summary>
        /// <returns></returns>
        public static DataTable selectRubroGastos()
        {
            // A fresh connection for each call; disposing it at the end of the using block closes
            // it even when Fill throws.
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            {
                // A plain text query with no parameters, so the table holds one column,
                // Rubro_Gasto, with rows in whatever order the server returns, since no ORDER BY
                // is given.
                using (SqlCommand cmd = new SqlCommand("SELECT Rubro_Gasto FROM Rubro_Gastos", cn))
                {
                    cn.Open();
                    // The command goes to General.LogComunicacionSQL after the connection opens
                    // and before it runs; the other methods in this class keep the same order.
                    General.LogComunicacionSQL(cmd);
                    using (var adapter = new SqlDataAdapter(cmd))
                    {

                        var ds = new System.Data.DataTable();
                        // Fill runs the query on the already open connection and leaves it open.
                        // An empty source table yields the column with zero rows. Any SqlException
                        // propagates, because this method has no catch.
                        adapter.Fill(ds);
                        return ds;
                    };
                }
            }
        }

        /// <summary>
        /// Inserts a record into the Rubro table.
        /// </summary>
        /// <returns>Returns the primary key of the new row.</returns>
        public static int insert(Rubro rubro)
        {
            // Any failure, from opening the connection to an error raised inside the procedure,
            // lands in the catch below and becomes -1.
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_RubroInsert";
                        // Allows 300 seconds instead of the 30-second default before the call is
                        // abandoned with a timeout exception; every procedure call in these
                        // classes uses the same value.
                        cmd.CommandTimeout = 300;
                        // AddWithValue infers each SQL type from the property's .NET type: the
                        // decimal ids become decimal parameters, and Creadoel and Modificadoel
                        // become datetime. A string property such as rubro or Punta_TC left null
                        // gives a parameter whose Value is null, which SqlClient does not send, so
                        // the procedure then uses its own default or rejects the call.
                        cmd.Parameters.AddWithValue("@Generadorid", rubro.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", rubro.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", rubro.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", rubro.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", rubro.Modificadoel);
                        // Rubroid is sent alongside Generadorid, but the key handed back comes
                        // from the procedure's RETURN value, not from either input.
                        cmd.Parameters.AddWithValue("@Rubroid", rubro.Rubroid);
                        cmd.Parameters.AddWithValue("@Rubro", rubro.rubro);
                        cmd.Parameters.AddWithValue("@RubroPosicion", rubro.RubroPosicion);
                        cmd.Parameters.AddWithValue("@IdCapitulo", rubro.IdCapitulo);
                        cmd.Parameters.AddWithValue("@IdDivision", rubro.IdDivision);
                        cmd.Parameters.AddWithValue("@Punta_TC", rubro.Punta_TC);
                        // Registered as ReturnValue, so after ExecuteNonQuery it holds the integer
                        // from the procedure's RETURN statement; SQL Server gives 0 when the
                        // procedure ends without an explicit value.
                        SqlParameter returnValue = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        returnValue.Direction = ParameterDirection.ReturnValue;
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        // A positive return value is the new key and is passed through. Zero or a
                        // negative value is mapped to -1, so -1 can come from either this branch or
                        // the catch block.
                        if (Convert.ToInt32(returnValue.Value) > 0)
                        {
                            // Example: RETURN 57 yields 57, while RETURN 0 or RETURN -3 falls to
                            // the else and yields -1.
                            return Convert.ToInt32(returnValue.Value);
                        }
                        else { return -1; }
                        
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box is modal, so the calling UI thread waits here until the user
                // dismisses it.
                MessageBox.Show(ex.Message, "RubroDA->RubroInsert");
                return -1;
            }
        }
        /// <summary>
        /// Updates a record in the Rubro table.
        /// </summary>
        /// <returns></returns>
        public static int update(Rubro rubro)
        {
            // Sends the same eleven parameters as insert, but to sp_RubroUpdate; which row changes
            // is decided inside the procedure from these values.
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_RubroUpdate";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", rubro.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", rubro.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", rubro.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", rubro.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", rubro.Modificadoel);
                        cmd.Parameters.AddWithValue("@Rubroid", rubro.Rubroid);
                        cmd.Parameters.AddWithValue("@Rubro", rubro.rubro);
                        cmd.Parameters.AddWithValue("@RubroPosicion", rubro.RubroPosicion);
                        cmd.Parameters.AddWithValue("@IdCapitulo", rubro.IdCapitulo);
                        cmd.Parameters.AddWithValue("@IdDivision", rubro.IdDivision);
                        cmd.Parameters.AddWithValue("@Punta_TC", rubro.Punta_TC);
                        General.LogComunicacionSQL(cmd);
                        // Returns the row count that ExecuteNonQuery reports, for example 1 for
                        // one updated row and 0 when nothing matched. When the procedure runs with
                        // SET NOCOUNT ON, ExecuteNonQuery returns -1, the same value the catch
                        // uses for an exception.
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RubroDA->RubroUpDate");
                return -1;
            }
        }
        /// <summary>
        /// Selects all records from the Rubro table.
        /// </summary>
        public static List<Rubro> selectAll()
        {
            // Declared outside the try so the finally can close it on every exit path, including
            // when loadRubro throws partway through the rows.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Rubro> table = new List<Rubro>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_RubroLoadAll";
                        cmd.CommandTimeout = 300;
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            Rubro item = loadRubro(dr);
                            table.Add(item);
                        }

                        // No rows gives an empty list; null comes only from the catch, so callers
                        // can tell an empty table from a failure.
                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RubroDA->SelectAll");
                return null;
            }
            finally
            {
                //close datareader
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Deletes a record from the Rubro table by its pk.
        /// </summary>
        public static int DeleteById(decimal generadorid)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_RubroDelete";
                        cmd.CommandTimeout = 300;
                        // Only @Generadorid is sent, and the procedure decides from it which rows
                        // go. The result is the affected row count, so 0 means nothing matched,
                        // and -1 comes from the catch.
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RubroDA->RubroDeleteById");
                return -1;
            }
        }

        /// <summary>
        /// Reads a row from the Rubro table in the database.
        /// </summary>
        /// <param name="dr">The SqlDataReader object that will be used to read the data.</param>
        public static Rubro loadRubro(SqlDataReader dr)
        {
            // Gets an empty Rubro entity, and sets its Value properties
            Rubro rubro = new Rubro();

            // Columns are looked up by name, so their order in the result set does not matter, but
            // all eleven must be present. A missing one throws IndexOutOfRangeException, which the
            // caller's catch handles. A NULL column leaves the property at whatever new Rubro()
            // set.
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                rubro.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                rubro.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                rubro.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                rubro.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                rubro.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Rubroid"]))
            {
                rubro.Rubroid = Convert.ToDecimal(dr["Rubroid"]);
            }
            if (!Convert.IsDBNull(dr["Rubro"]))
            {
                // Rubro and Punta_TC are kept as text via ToString. Apart from the two dates,
                // every other column is converted to decimal.
                rubro.rubro = dr["Rubro"].ToString();
            }
            if (!Convert.IsDBNull(dr["RubroPosicion"]))
            {
                rubro.RubroPosicion = Convert.ToDecimal(dr["RubroPosicion"]);
            }
            if (!Convert.IsDBNull(dr["IdCapitulo"]))
            {
                rubro.IdCapitulo = Convert.ToDecimal(dr["IdCapitulo"]);
            }
            if (!Convert.IsDBNull(dr["IdDivision"]))
            {
                rubro.IdDivision = Convert.ToDecimal(dr["IdDivision"]);
            }
            if (!Convert.IsDBNull(dr["Punta_TC"]))
            {
                rubro.Punta_TC = dr["Punta_TC"].ToString();
            }

            return rubro;
        }
    }
}
