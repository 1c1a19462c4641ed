/*
 * Reads and writes the rows that pair an account (Cuentaid) with a cost centre (IdCentrodeCosto)
 * through SQL Server stored procedures, and maps each result row to a
 * RelacionCuentasCentrodeCostos entity. Each method opens its own connection from
 * Program.CadenaConeccion and builds its own stored-procedure command, so nothing is shared
 * between calls and they need no set order. The writing methods (insert, update, DeleteById) pass
 * the command to General.LogComunicacionSQL before running it; the reading methods call the
 * dynamic-load, load-all or primary-key procedures and hand each row to
 * loadRelacionCuentasCentrodeCostos. Every method except that row mapper catches exceptions
 * itself, shows the message in a MessageBox and returns a sentinel (-1, null or true) in place of
 * throwing.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Static and without fields, so the only thing every call relies on is Program.CadenaConeccion
    /// holding a usable connection string when the call is made.
    /// </summary>
    public static class RelacionCuentasCentrodeCostosDA
    {
       

        /// <summary>
        /// Sends the entity's eight data fields to the insert procedure and, on success, writes the
        /// generated key back into the same entity object and returns it. The result is the new
        /// Generadorid, or -1 either when the procedure's return code is positive or when any
        /// exception occurs; only the exception path shows a MessageBox, so a positive return code
        /// fails silently from the user's view.
        /// </summary>
        public static int insert(RelacionCuentasCentrodeCostos relacioncuentascentrodecostos)
        {
            try
            {
                // The connection and command sit in using blocks, so both are disposed, and the
                // connection closed, on every path out of the method, including the exception path
                // into the catch.
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosInsert";
                        // 300 seconds; every command built in this class uses the same timeout,
                        // and a longer run ends in an exception that the catch turns into the
                        // method's failure value.
                        sqlCommand.CommandTimeout = 300;
                        // Generadorid is added with no value and as an output parameter: the
                        // procedure fills it, and its Value can be read only after ExecuteNonQuery
                        // has returned.
                        System.Data.SqlClient.SqlParameter generadoridParameter = sqlCommand.Parameters.Add("@Generadorid", System.Data.SqlDbType.Int);
                        generadoridParameter.Direction = System.Data.ParameterDirection.Output;
                        // AddWithValue infers each SQL type from the property's CLR type, so the
                        // two dates travel as datetime, and a DateTime earlier than 1753 (such as
                        // an unset DateTime.MinValue) raises an exception that ends in the message
                        // box and -1.
                        sqlCommand.Parameters.AddWithValue("@Creadopor", relacioncuentascentrodecostos.Creadopor);
                        sqlCommand.Parameters.AddWithValue("@Creadoel", relacioncuentascentrodecostos.Creadoel);
                        sqlCommand.Parameters.AddWithValue("@Modificadopor", relacioncuentascentrodecostos.Modificadopor);
                        sqlCommand.Parameters.AddWithValue("@Modificadoel", relacioncuentascentrodecostos.Modificadoel);
                        sqlCommand.Parameters.AddWithValue("@Cuentaid", relacioncuentascentrodecostos.Cuentaid);
                        sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto", relacioncuentascentrodecostos.IdCentrodeCosto);
                        sqlCommand.Parameters.AddWithValue("@TipoIngreso", relacioncuentascentrodecostos.TipoIngreso);
                        sqlCommand.Parameters.AddWithValue("@Porcentaje", relacioncuentascentrodecostos.Porcentaje);
                        // ReturnValue captures the procedure's RETURN code; a stored procedure
                        // that ends without an explicit RETURN yields 0, which the check below
                        // treats as success.
                        System.Data.SqlClient.SqlParameter returnParameter = sqlCommand.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        returnParameter.Direction = System.Data.ParameterDirection.ReturnValue;
                        // The log call comes before execution, so it is reached even when
                        // ExecuteNonQuery then throws.
                        General.LogComunicacionSQL(sqlCommand);
                        sqlCommand.ExecuteNonQuery();
                        // Example: return code 0 with @Generadorid set to 57 stores 57 in the
                        // entity and returns 57; return code 3 returns -1 and leaves the entity's
                        // Generadorid untouched.
                        if (Convert.ToInt32(returnParameter.Value) > 0)
                        {
                            return -1;
                        }
                        // If the procedure leaves the output parameter unset its Value is DBNull,
                        // Convert.ToInt32 throws InvalidCastException, and the catch reports it
                        // and returns -1.
                        relacioncuentascentrodecostos.Generadorid = Convert.ToInt32(generadoridParameter.Value);
                        return relacioncuentascentrodecostos.Generadorid;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->RelacionCuentasCentrodeCostosInsert");
                return -1;
            }
        }

        
        /// <summary>
        /// Sends Generadorid together with the other eight fields to the update procedure; which
        /// row changes is decided inside that procedure. Unlike insert there is no return-code
        /// parameter, so the only failure signal is the -1 from the catch block.
        /// </summary>
        public static int update(RelacionCuentasCentrodeCostos relacioncuentascentrodecostos)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosUpdate";
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid", relacioncuentascentrodecostos.Generadorid);
                        sqlCommand.Parameters.AddWithValue("@Creadopor", relacioncuentascentrodecostos.Creadopor);
                        sqlCommand.Parameters.AddWithValue("@Creadoel", relacioncuentascentrodecostos.Creadoel);
                        sqlCommand.Parameters.AddWithValue("@Modificadopor", relacioncuentascentrodecostos.Modificadopor);
                        sqlCommand.Parameters.AddWithValue("@Modificadoel", relacioncuentascentrodecostos.Modificadoel);
                        sqlCommand.Parameters.AddWithValue("@Cuentaid", relacioncuentascentrodecostos.Cuentaid);
                        sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto", relacioncuentascentrodecostos.IdCentrodeCosto);
                        sqlCommand.Parameters.AddWithValue("@TipoIngreso", relacioncuentascentrodecostos.TipoIngreso);
                        sqlCommand.Parameters.AddWithValue("@Porcentaje", relacioncuentascentrodecostos.Porcentaje);
                        General.LogComunicacionSQL(sqlCommand);
                        // ExecuteNonQuery reports the number of rows affected, e.g. 1 for one
                        // updated row and 0 when no row matched; a procedure that sets NOCOUNT ON
                        // makes it report -1, the same value the catch block returns.
                        return sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->RelacionCuentasCentrodeCostosUpDate");
                return -1;
            }
        }


        /// <summary>
        /// Returns the first row the dynamic-load procedure yields for cuentaid, mapped to an
        /// entity, or null when no row comes back or anything fails. The inner catch shows a
        /// message and returns null; the outer catch receives only what escapes the inner try, such
        /// as an exception from the finally block, and returns null with no message.
        /// </summary>
        public static RelacionCuentasCentrodeCostos selectFirstByCuentaid(string cuentaid)
        {
            try
            {
                // Declared outside the using blocks so the finally can reach it; that finally runs
                // after the using blocks have already disposed the command and closed the
                // connection.
                SqlDataReader reader = null;
                RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = null;
                try
                {
                    using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand sqlCommand = new SqlCommand())
                        {
                            sqlConnection.Open();
                            sqlCommand.Connection = sqlConnection;
                            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                            sqlCommand.CommandTimeout = 300;
                            // Every parameter but Cuentaid is sent as DBNull, so which rows come
                            // back rests on how the dynamic procedure treats those null filters
                            // together with the given cuentaid.
                            sqlCommand.Parameters.AddWithValue("@Generadorid",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                            sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TipoIngreso",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Porcentaje",System.DBNull.Value);
                            reader = sqlCommand.ExecuteReader();
                            // Read is called once: any further rows are ignored, and which row
                            // counts as first depends on the order the procedure returns.
                            if (reader.Read())
                            {
                                relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                            }
                            return relacioncuentascentrodecostos;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reaching here means the entity stays unset; null is returned, the same value
                    // as the no-row case, so callers cannot tell a failed query from an account
                    // with no row.
                    MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->SelectFirstByRelacionCuentasCentrodeCostos");
                    return null;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                return null;
            }

        }

        /// <summary>
        /// Runs the same query as selectFirstByCuentaid but collects every row, in the order the
        /// procedure returns them. It returns an empty list when no row matches and null on
        /// failure, so callers must handle both before iterating.
        /// </summary>
        public static List<RelacionCuentasCentrodeCostos> selectByCuentaid(string cuentaid)
        {
            try
            {
                SqlDataReader reader = null;
                try
                {
                    using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand sqlCommand = new SqlCommand())
                        {
                            sqlConnection.Open();
                            // The list exists before the query runs, so a query that yields zero
                            // rows returns an empty list rather than null.
                            List<RelacionCuentasCentrodeCostos> relacioncuentascentrodecostosList = new List<RelacionCuentasCentrodeCostos>();
                            sqlCommand.Connection = sqlConnection;
                            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                            sqlCommand.CommandTimeout = 300;
                            sqlCommand.Parameters.AddWithValue("@Generadorid",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                            sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TipoIngreso",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Porcentaje",System.DBNull.Value);
                            reader = sqlCommand.ExecuteReader();
                            // loadRelacionCuentasCentrodeCostos builds a fresh entity per row, so
                            // the list holds one independent object for each row read.
                            while (reader.Read())
                            {
                                RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                                relacioncuentascentrodecostosList.Add(relacioncuentascentrodecostos);
                            }
                            return relacioncuentascentrodecostosList;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->SelectByRelacionCuentasCentrodeCostos");
                    return null;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                return null;
            }

        }




        /// <summary>
        /// Returns true as soon as the first row is read for cuentaid and false only when the query
        /// completes with no rows. Both catch blocks return true, the inner one after a message and
        /// the outer one silently, so true means a row was found or the lookup failed.
        /// </summary>
        public static bool existByCuentaid(string cuentaid)
        {
            try
            {
                SqlDataReader reader = null;
                try
                {
                    using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand sqlCommand = new SqlCommand())
                        {
                            sqlConnection.Open();
                            sqlCommand.Connection = sqlConnection;
                            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                            sqlCommand.CommandTimeout = 300;
                            sqlCommand.Parameters.AddWithValue("@Generadorid",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                            sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TipoIngreso",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Porcentaje",System.DBNull.Value);
                            // Only the presence of a first row matters here; the row's columns are
                            // never read or mapped.
                            reader = sqlCommand.ExecuteReader();
                            if (reader.Read())
                            {
                                return true;
                            }
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->ExistByRelacionCuentasCentrodeCostos");
                    return true;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                return true;
            }

        }

        /// <summary>
        /// Same query and same results as selectFirstByCuentaid, but with a single try: an
        /// exception thrown while closing the reader in the finally block is not caught here and
        /// reaches the caller.
        /// </summary>
        public static RelacionCuentasCentrodeCostos selectFirstBy(string cuentaid)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                        sqlCommand.CommandTimeout = 300;
                            sqlCommand.Parameters.AddWithValue("@Generadorid",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                            sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TipoIngreso",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Porcentaje",System.DBNull.Value);
                        reader = sqlCommand.ExecuteReader();
                        RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = null;
                        if (reader.Read())
                        {
                            relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                        }
                        // Null here means the query ran and returned no row; the catch below also
                        // returns null, after showing the exception's message.
                        return relacioncuentascentrodecostos;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->SelectFirstBy");
                return null;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Same query and results as selectByCuentaid (all rows for cuentaid, empty list when none,
        /// null on failure), but with one try level, so an exception from closing the reader in the
        /// finally block propagates to the caller.
        /// </summary>
        public static List<RelacionCuentasCentrodeCostos> selectBy(string cuentaid)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        // Created before the query so an empty result still returns a list instead
                        // of null.
                        List<RelacionCuentasCentrodeCostos> relacioncuentascentrodecostosList = new List<RelacionCuentasCentrodeCostos>();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                        sqlCommand.CommandTimeout = 300;
                            sqlCommand.Parameters.AddWithValue("@Generadorid",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                            sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TipoIngreso",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Porcentaje",System.DBNull.Value);
                        reader = sqlCommand.ExecuteReader();
                        while (reader.Read())
                        {
                            RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                            relacioncuentascentrodecostosList.Add(relacioncuentascentrodecostos);
                        }
                        return relacioncuentascentrodecostosList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->SelectBy");
                return null;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Same query and results as existByCuentaid, including the message-box title: true when a
        /// row is read, false when none, and true on any exception in either catch.
        /// </summary>
        public static bool existBy(string cuentaid)
        {
            try
            {
                SqlDataReader reader = null;
                try
                {
                    using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand sqlCommand = new SqlCommand())
                        {
                            sqlConnection.Open();
                            sqlCommand.Connection = sqlConnection;
                            sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                            sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                            sqlCommand.CommandTimeout = 300;
                            sqlCommand.Parameters.AddWithValue("@Generadorid",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Creadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadopor",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Modificadoel",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                            sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@TipoIngreso",System.DBNull.Value);
                            sqlCommand.Parameters.AddWithValue("@Porcentaje",System.DBNull.Value);
                            reader = sqlCommand.ExecuteReader();
                            if (reader.Read())
                            {
                                return true;
                            }
                            return false;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->ExistByRelacionCuentasCentrodeCostos");
                    // Failure reports true, so a caller that skips an insert when this says a row
                    // exists will also skip it when the query itself failed.
                    return true;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }
            catch (Exception ex)
            {

                return true;
            }

        }
                /// <summary>
                /// Sends all nine values as filters and none as DBNull, so unset value-type
                /// arguments such as 0 or DateTime.MinValue reach the procedure as real values; a
                /// DateTime earlier than 1753 cannot be sent as the datetime type AddWithValue
                /// infers, which ends in the message box and null. Results: every returned row
                /// mapped into a list, an empty list when none, null on failure.
                /// </summary>
                public static List<RelacionCuentasCentrodeCostos> selectBy(int generadorid, decimal creadopor, System.DateTime creadoel, decimal modificadopor, System.DateTime modificadoel, string cuentaid, int idcentrodecosto, short tipoingreso, decimal porcentaje)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        List<RelacionCuentasCentrodeCostos> relacioncuentascentrodecostosList = new List<RelacionCuentasCentrodeCostos>();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadDynamically";
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid",generadorid);
                        sqlCommand.Parameters.AddWithValue("@Creadopor",creadopor);
                        sqlCommand.Parameters.AddWithValue("@Creadoel",creadoel);
                        sqlCommand.Parameters.AddWithValue("@Modificadopor",modificadopor);
                        sqlCommand.Parameters.AddWithValue("@Modificadoel",modificadoel);
                        sqlCommand.Parameters.AddWithValue("@Cuentaid",cuentaid);
                        sqlCommand.Parameters.AddWithValue("@IdCentrodeCosto",idcentrodecosto);
                        sqlCommand.Parameters.AddWithValue("@TipoIngreso",tipoingreso);
                        sqlCommand.Parameters.AddWithValue("@Porcentaje",porcentaje);
                        // Rows are mapped in the order the procedure returns them; no sorting or
                        // de-duplication happens on this side.
                        reader = sqlCommand.ExecuteReader();
                        while (reader.Read())
                        {
                            RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                            relacioncuentascentrodecostosList.Add(relacioncuentascentrodecostos);
                        }
                        return relacioncuentascentrodecostosList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->SelectBy");
                return null;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Runs the load-all procedure with no parameters and maps every row it returns into a
        /// list; an empty table gives an empty list and any exception gives null after a message.
        /// </summary>
        public static List<RelacionCuentasCentrodeCostos> selectAll()
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        System.Collections.Generic.List<Alpha.Contable.Complementos.Entities.RelacionCuentasCentrodeCostos> relacioncuentascentrodecostosList = new List<RelacionCuentasCentrodeCostos>();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        // No parameters are added, so the procedure alone decides which rows, and
                        // in what order, come back.
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadAll";
                        sqlCommand.CommandTimeout = 300;
                        reader = sqlCommand.ExecuteReader();
                        while (reader.Read())
                        {
                            RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                            relacioncuentascentrodecostosList.Add(relacioncuentascentrodecostos);
                        }
                        return relacioncuentascentrodecostosList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->SelectAll");
                return null;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Runs the delete procedure for one key and returns ExecuteNonQuery's count, e.g. 1 when a
        /// row was removed and 0 when no row had that key (if the procedure reports row counts).
        /// Any exception gives -1 after a message.
        /// </summary>
        public static int DeleteById(int generadorid)
        {
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosDelete";
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                        // Logged before execution, like insert and update; the reading methods in
                        // this class make no log call.
                        General.LogComunicacionSQL(sqlCommand);
                        return sqlCommand.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->RelacionCuentasCentrodeCostosDeleteById");
                return -1;
            }
        }
        /// <summary>
        /// Loads one row by its key through the primary-key procedure and maps it; returns null
        /// both when no row has that key and when an exception occurs, the latter after a message.
        /// </summary>
        public static Alpha.Contable.Complementos.Entities.RelacionCuentasCentrodeCostos selectById(int generadorid)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadByPrimaryKey";
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                        reader = sqlCommand.ExecuteReader();
                        // Only the first row is read; the result is mapped through the same
                        // loadRelacionCuentasCentrodeCostos used by every other reading method.
                        if (reader.Read())
                        {
                            RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = loadRelacionCuentasCentrodeCostos(reader);
                            return relacioncuentascentrodecostos;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->RelacionCuentasCentrodeCostos");
                return null;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Runs the same primary-key procedure as selectById but only checks whether a row comes
        /// back, without mapping it. On any exception it shows the message and returns true, so
        /// true means found or failed.
        /// </summary>
        public static bool existById(int generadorid)
        {
            SqlDataReader reader = null;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_RelacionCuentasCentrodeCostosLoadByPrimaryKey";
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                        reader = sqlCommand.ExecuteReader();
                        if (reader.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "RelacionCuentasCentrodeCostosDA->RelacionCuentasCentrodeCostos");
                return true;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
        }
        /// <summary>
        /// Maps the reader's current row to a new entity, so the caller must already have called
        /// Read and got true. Columns are looked up by name, so the result set must contain all
        /// nine columns or the indexer throws IndexOutOfRangeException; nothing is caught here, so
        /// that exception, like any conversion error, lands in the calling method's catch.
        /// </summary>
        public static RelacionCuentasCentrodeCostos loadRelacionCuentasCentrodeCostos(SqlDataReader dr)
        {
            // One fresh entity per call; any column that is NULL leaves the matching property at
            // whatever value a new entity starts with.
            RelacionCuentasCentrodeCostos relacioncuentascentrodecostos = new RelacionCuentasCentrodeCostos();
                // Each IsDBNull check is needed because Convert.ToInt32 and the other conversions
                // throw InvalidCastException on DBNull, which would fail the whole read for one
                // NULL column.
                if (!Convert.IsDBNull(dr["Generadorid"]))
                {
                    relacioncuentascentrodecostos.Generadorid = Convert.ToInt32(dr["Generadorid"]);
                }
                if (!Convert.IsDBNull(dr["Creadopor"]))
                {
                    // Creadopor and Modificadopor are read as decimal, matching the decimal values
                    // insert and update send for them.
                    relacioncuentascentrodecostos.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
                }
                if (!Convert.IsDBNull(dr["Creadoel"]))
                {
                    relacioncuentascentrodecostos.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
                }
                if (!Convert.IsDBNull(dr["Modificadopor"]))
                {
                    relacioncuentascentrodecostos.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
                }
                if (!Convert.IsDBNull(dr["Modificadoel"]))
                {
                    relacioncuentascentrodecostos.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
                }
                if (!Convert.IsDBNull(dr["Cuentaid"]))
                {
                    // ToString accepts any column type, so a numeric Cuentaid column would arrive
                    // as its text form, e.g. 1105 becomes "1105".
                    relacioncuentascentrodecostos.Cuentaid = dr["Cuentaid"].ToString();
                }
                if (!Convert.IsDBNull(dr["IdCentrodeCosto"]))
                {
                    relacioncuentascentrodecostos.IdCentrodeCosto = Convert.ToInt32(dr["IdCentrodeCosto"]);
                }
                if (!Convert.IsDBNull(dr["TipoIngreso"]))
                {
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767,
                    // e.g. a stored 40000.
                    relacioncuentascentrodecostos.TipoIngreso = Convert.ToInt16(dr["TipoIngreso"]);
                }
                if (!Convert.IsDBNull(dr["Porcentaje"]))
                {
                    // The value is copied unchanged, e.g. a stored 12.5 becomes 12.5 on the
                    // entity; no scaling to or from a fraction happens here.
                    relacioncuentascentrodecostos.Porcentaje = Convert.ToDecimal(dr["Porcentaje"]);
                }
            return relacioncuentascentrodecostos;
        }
    }
}
