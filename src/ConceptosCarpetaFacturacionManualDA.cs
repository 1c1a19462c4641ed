/*
 * Reads and writes ConceptosCarpetaFacturacionManual rows through stored procedures, opening a new
 * SQL connection from Program.CadenaConeccion on every call. Write methods bind each entity
 * property as a named parameter and pass the command to General.LogComunicacionSQL before running
 * it. Read methods turn each result row into an entity through
 * loadConceptosCarpetaFacturacionManual. No exception leaves a public method: each one is caught,
 * its message is shown in a MessageBox, and a sentinel is returned instead (-1 for writes, null
 * for reads, true for existById). Callers must therefore check return values rather than catch
 * exceptions.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Has no fields, so each call stands alone and calls share nothing except the connection
    /// string read at the start of each one.
    /// </summary>
    public static class ConceptosCarpetaFacturacionManualDA
    {
        /// <summary>
        /// Runs the insert procedure and takes its integer RETURN code from a ReturnValue
        /// parameter, not from a result set. A code above zero becomes -1, the same value the catch
        /// block returns. Zero or a negative code is passed back unchanged: a RETURN of 0 gives 0,
        /// and a RETURN of -5 gives -5.
        /// </summary>
        public static int insert(ConceptosCarpetaFacturacionManual conceptoscarpetafacturacionmanual)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // The connection is opened before the command is bound to it. The two
                        // using blocks close and dispose both objects on every exit path,
                        // including the returns inside them.
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualInsert";
                        // Insert allows 30 seconds. Update, both reads that return lists and
                        // existById allow 300 seconds, and DeleteById and selectById allow 60.
                        cmd.CommandTimeout = 30;
                        // Set parameters.
                        cmd.Parameters.AddWithValue("@Generadorid", conceptoscarpetafacturacionmanual.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", conceptoscarpetafacturacionmanual.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", conceptoscarpetafacturacionmanual.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", conceptoscarpetafacturacionmanual.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", conceptoscarpetafacturacionmanual.Modificadoel);
                        cmd.Parameters.AddWithValue("@Carpeta", conceptoscarpetafacturacionmanual.Carpeta);
                        cmd.Parameters.AddWithValue("@IdModulo", conceptoscarpetafacturacionmanual.IdModulo);
                        cmd.Parameters.AddWithValue("@IdOrigen", conceptoscarpetafacturacionmanual.IdOrigen);
                        cmd.Parameters.AddWithValue("@FechaFactura", conceptoscarpetafacturacionmanual.FechaFactura);
                        cmd.Parameters.AddWithValue("@FacturaObservaciones", conceptoscarpetafacturacionmanual.FacturaObservaciones);

                        // The ReturnValue parameter is filled only after ExecuteNonQuery
                        // completes, which is why the code reads it after the execute call and not
                        // before.
                        SqlParameter returnValue = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        returnValue.Direction = System.Data.ParameterDirection.ReturnValue;
                        // Logging runs before execution, so the command is logged even when the
                        // procedure then fails.
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        if (Convert.ToInt32(returnValue.Value) > 0)
                        {
                            return -1;
                        }
                        return Convert.ToInt32(returnValue.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // The caption holds the class and procedure name so the message box shows which
                // call failed. After the box is closed the method returns -1.
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->ConceptosCarpetaFacturacionManualInsert");
                return -1;
            }
        }
        /// <summary>
        /// Binds the same ten parameters as insert, including the creation columns, and returns the
        /// affected-row count from ExecuteNonQuery. A result of 0 means the procedure changed no
        /// rows. -1 is also the value the catch block returns.
        /// </summary>
        public static int update(ConceptosCarpetaFacturacionManual conceptoscarpetafacturacionmanual)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualUpdate";
                        cmd.CommandTimeout = 300;
                        // Set parameters.
                        cmd.Parameters.AddWithValue("@Generadorid", conceptoscarpetafacturacionmanual.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", conceptoscarpetafacturacionmanual.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", conceptoscarpetafacturacionmanual.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", conceptoscarpetafacturacionmanual.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", conceptoscarpetafacturacionmanual.Modificadoel);
                        cmd.Parameters.AddWithValue("@Carpeta", conceptoscarpetafacturacionmanual.Carpeta);
                        cmd.Parameters.AddWithValue("@IdModulo", conceptoscarpetafacturacionmanual.IdModulo);
                        cmd.Parameters.AddWithValue("@IdOrigen", conceptoscarpetafacturacionmanual.IdOrigen);
                        cmd.Parameters.AddWithValue("@FechaFactura", conceptoscarpetafacturacionmanual.FechaFactura);
                        cmd.Parameters.AddWithValue("@FacturaObservaciones", conceptoscarpetafacturacionmanual.FacturaObservaciones);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->ConceptosCarpetaFacturacionManualUpDate");
                return -1;
            }
        }

        public static List<ConceptosCarpetaFacturacionManual> selectBy(int id1, int id2)
        {
            return null;
        }
        /// <summary>
        /// Sends all ten arguments to the dynamic-load procedure and maps every row it returns.
        /// Every argument is a value type except the two strings, so each of those filters always
        /// reaches the procedure with a concrete value; the procedure decides how to treat each
        /// value. A result with no rows gives an empty list and a failure gives null, so callers
        /// can tell the two apart.
        /// </summary>
        public static List<ConceptosCarpetaFacturacionManual> selectBy(decimal generadorid,  decimal creadopor,  DateTime creadoel,  decimal modificadopor,  DateTime modificadoel,  string carpeta,  decimal idmodulo,  decimal idorigen,  DateTime fechafactura,  string facturaobservaciones)
        {
            // Declared outside the try block so that the finally block can close it. It stays null
            // if the failure happens before ExecuteReader.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        // The list is created before the query runs, so a query that returns no
                        // rows still produces an empty list rather than null.
                        List<ConceptosCarpetaFacturacionManual> item = new List<ConceptosCarpetaFacturacionManual>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualLoadDynamically";
                        cmd.CommandTimeout = 300;

                        // create parameters for select dynamic		
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@IdModulo", idmodulo);
                        cmd.Parameters.AddWithValue("@IdOrigen", idorigen);
                        cmd.Parameters.AddWithValue("@FechaFactura", fechafactura);
                        cmd.Parameters.AddWithValue("@FacturaObservaciones", facturaobservaciones);
                        dr = cmd.ExecuteReader();
                        // Each row is mapped by column name, so the result set must contain every
                        // column the loader reads. A missing column throws inside this loop; the
                        // method then returns null, and any rows already read are lost.
                        while (dr.Read())
                        {
                            ConceptosCarpetaFacturacionManual obj = loadConceptosCarpetaFacturacionManual(dr);
                            item.Add(obj);
                        }
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->SelectBy");
                return null;
            }
            finally
            {
                // Runs after the using blocks have disposed the command and connection, on the
                // normal return path and on the catch path alike.
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Uses the same read pattern as the dynamic selectBy but sends no parameters. It returns
        /// all rows from the load-all procedure, an empty list when there are none, and null on
        /// failure.
        /// </summary>
        public static List<ConceptosCarpetaFacturacionManual> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<ConceptosCarpetaFacturacionManual> item = new List<ConceptosCarpetaFacturacionManual>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualLoadAll";
                        cmd.CommandTimeout = 300;
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            {
                                ConceptosCarpetaFacturacionManual obj = loadConceptosCarpetaFacturacionManual(dr);
                                item.Add(obj);
                            }
                        }
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Deletes by Generadorid alone and returns the affected-row count from ExecuteNonQuery.
        /// The result is 0 when no row had that id, and -1 after an error has been shown.
        /// </summary>
        public static int DeleteById(int generadorid)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualDelete";
                        cmd.CommandTimeout = 60;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->ConceptosCarpetaFacturacionManualDeleteById");
                return -1;
            }

        }
        /// <summary>
        /// Looks up a row by the three-part key of folder, module and origin, not by the
        /// Generadorid used for deletes. Only the first row is read; any further rows the procedure
        /// returns are ignored. The method returns null both when nothing matches and on error.
        /// </summary>
        public static ConceptosCarpetaFacturacionManual selectById(string carpeta, int idModulo, int idOrigen)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualLoadByPrimaryKey";
                        cmd.CommandTimeout = 60;
                        // set parameters
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@IdModulo", idModulo);
                        cmd.Parameters.AddWithValue("@IdOrigen", idOrigen);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            ConceptosCarpetaFacturacionManual conceptoscarpetafacturacionmanual = loadConceptosCarpetaFacturacionManual(dr);
                            return conceptoscarpetafacturacionmanual;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->ConceptosCarpetaFacturacionManual");
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }

        }
        /// <summary>
        /// Calls the primary-key procedure with the folder, module and origin. It returns true on
        /// error as well, so true does not guarantee that a row exists.
        /// </summary>
        public static bool existById(string carpeta, int idModulo, int idOrigen)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConceptosCarpetaFacturacionManualLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@IdModulo", idModulo);
                        cmd.Parameters.AddWithValue("@IdOrigen", idOrigen);
                        dr = cmd.ExecuteReader();
                        // Only the presence of a first row matters here. No column is read, so the
                        // shape of the result set does not affect this method.
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConceptosCarpetaFacturacionManualDA->ConceptosCarpetaFacturacionManual");
                return true;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }

        /// <summary>
        /// Builds one entity from the reader's current row, so the caller must already have called
        /// Read and received true. Each column is checked for DBNull first; when it is null the
        /// property is skipped and keeps the value a new ConceptosCarpetaFacturacionManual starts
        /// with. Columns are looked up by name, so a column missing from the result set throws, and
        /// the calling select method then catches the exception.
        /// </summary>
        public static ConceptosCarpetaFacturacionManual loadConceptosCarpetaFacturacionManual(SqlDataReader dr)
        {
            ConceptosCarpetaFacturacionManual conceptoscarpetafacturacionmanual = new ConceptosCarpetaFacturacionManual();
            if (!Convert.IsDBNull(dr["Generadorid"]))
                conceptoscarpetafacturacionmanual.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            if (!Convert.IsDBNull(dr["Creadopor"]))
                conceptoscarpetafacturacionmanual.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"]))
                conceptoscarpetafacturacionmanual.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"]))
                conceptoscarpetafacturacionmanual.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"]))
                conceptoscarpetafacturacionmanual.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["Carpeta"]))
                conceptoscarpetafacturacionmanual.Carpeta = dr["Carpeta"].ToString();
            if (!Convert.IsDBNull(dr["IdModulo"]))
                conceptoscarpetafacturacionmanual.IdModulo = Convert.ToDecimal(dr["IdModulo"]);
            if (!Convert.IsDBNull(dr["IdOrigen"]))
                conceptoscarpetafacturacionmanual.IdOrigen = Convert.ToDecimal(dr["IdOrigen"]);
            if (!Convert.IsDBNull(dr["FechaFactura"]))
                conceptoscarpetafacturacionmanual.FechaFactura = Convert.ToDateTime(dr["FechaFactura"]);
            if (!Convert.IsDBNull(dr["FacturaObservaciones"]))
                conceptoscarpetafacturacionmanual.FacturaObservaciones = dr["FacturaObservaciones"].ToString();
            return conceptoscarpetafacturacionmanual;
        }
    }
}
