/*
 * Reads and writes access-profile records through stored procedures, moving data between
 * Entities.AccesosPerfiles objects and SQL Server. Each method opens its own connection from
 * Program.CadenaConeccion, builds a stored-procedure command with a 300-second timeout, passes it
 * to General.LogComunicacionSQL and then executes it. The query methods hand each reader row to
 * loadAccesosPerfiles, so every read path shares one column-to-property mapping. Errors never
 * reach the caller: each method catches every exception, shows it in a MessageBox and returns a
 * sentinel instead. Because of that, calls must come from a thread that can show Windows Forms
 * dialogs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Holds no state between calls, so its methods can be called in any order. Each call owns and
    /// disposes its own connection and command.
    /// </summary>
    public static class AccesosPerfilesDA
    {       
        /// <summary>
        /// Sends every property of the entity as a parameter of the insert procedure. The result
        /// comes from the procedure's return value, not from the affected-row count.
        /// </summary>
        public static int insert(Entities.AccesosPerfiles accesosperfiles)
        {
            try
            {
                // Disposing the connection at the end of the using block closes it, including on
                // the early returns and when an exception jumps to the catch.
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        //Abrimos la coneccion
                        cnn.Open();

                        //Le asignamos la coneccion al command
                        cmm.Connection = cnn;

                        //Se setean las propiedades del Command
                        cmm.CommandType =  CommandType.StoredProcedure;
                        cmm.CommandText = "sp_AccesosPerfilesInsert";
			// The timeout is in seconds, so the procedure may run up to five minutes before
			// SqlClient throws, instead of the default 30 seconds.
			cmm.CommandTimeout = 300;
                        // Parameter names must match the procedure's declared parameters.
                        // AddWithValue infers the SQL type from the CLR type of each value. A
                        // property that is null, not DBNull.Value, is sent with no value, so the
                        // procedure reports a missing parameter unless it declares a default.
                        cmm.Parameters.AddWithValue("@Generadorid",accesosperfiles.Generadorid);
                        cmm.Parameters.AddWithValue("@Creadopor",accesosperfiles.Creadopor);
                        cmm.Parameters.AddWithValue("@Creadoel",accesosperfiles.Creadoel);
                        cmm.Parameters.AddWithValue("@Modificadopor",accesosperfiles.Modificadopor);
                        cmm.Parameters.AddWithValue("@Modificadoel",accesosperfiles.Modificadoel);
                        cmm.Parameters.AddWithValue("@Grupoid",accesosperfiles.Grupoid);
                        cmm.Parameters.AddWithValue("@Moduloid",accesosperfiles.	Moduloid);
                        cmm.Parameters.AddWithValue("@ModuloAcceso",accesosperfiles.ModuloAcceso);
                        cmm.Parameters.AddWithValue("@Alta",accesosperfiles.Alta);
                        cmm.Parameters.AddWithValue("@Modificacion",accesosperfiles.Modificacion);
                        cmm.Parameters.AddWithValue("@Baja",accesosperfiles.Baja);
                        cmm.Parameters.AddWithValue("@Consulta",accesosperfiles.Consulta);
                        cmm.Parameters.AddWithValue("@Autorizacion",accesosperfiles.Autorizacion);
                        cmm.Parameters.AddWithValue("@GidUsuario",accesosperfiles.GidUsuario);

                        //Parametro de retorno
                        SqlParameter pRetorno = cmm.Parameters.Add("@Return", SqlDbType.Int);
                        pRetorno.Direction = ParameterDirection.ReturnValue;

                        //Logueo
                        General.LogComunicacionSQL(cmm);

                        //Ejecutamos el Query 
                        cmm.ExecuteNonQuery();

                        //Retorna -1 si el valor de retorno es positivo, si no el valor de retorno
                        if (Convert.ToInt32(pRetorno.Value) > 0) 
                            return -1;
                        else
                            return Convert.ToInt32(pRetorno.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                // -1 here is the same value as for a positive return code, so a caller checking
                // only for -1 treats both cases alike.
                MessageBox.Show(ex.Message , "AccesosPerfilesDA->AccesosPerfilesInsert");
                return -1;
            }
        }
        /// <summary>
        /// Sends the same fourteen parameters as insert, including Generadorid, which the procedure
        /// can use to find the row. It returns the row count reported by ExecuteNonQuery rather
        /// than a return code.
        /// </summary>
        public static int update(Entities.AccesosPerfiles accesosperfiles)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                       //Abrimos la coneccion
                        cnn.Open();
                
                        //Le asignamos la coneccion al command
                        cmm.Connection = cnn;
                
                        //Se setean las propiedades del Command
                        cmm.CommandType =  CommandType.StoredProcedure;
                        cmm.CommandText = "sp_AccesosPerfilesUpdate";
			cmm.CommandTimeout = 300;
                        cmm.Parameters.AddWithValue("@Generadorid",accesosperfiles.Generadorid);
                        cmm.Parameters.AddWithValue("@Creadopor",accesosperfiles.Creadopor);
                        cmm.Parameters.AddWithValue("@Creadoel",accesosperfiles.Creadoel);
                        cmm.Parameters.AddWithValue("@Modificadopor",accesosperfiles.Modificadopor);
                        cmm.Parameters.AddWithValue("@Modificadoel",accesosperfiles.Modificadoel);
                        cmm.Parameters.AddWithValue("@Grupoid",accesosperfiles.Grupoid);
                        cmm.Parameters.AddWithValue("@Moduloid",accesosperfiles.	Moduloid);
                        cmm.Parameters.AddWithValue("@ModuloAcceso",accesosperfiles.ModuloAcceso);
                        cmm.Parameters.AddWithValue("@Alta",accesosperfiles.Alta);
                        cmm.Parameters.AddWithValue("@Modificacion",accesosperfiles.Modificacion);
                        cmm.Parameters.AddWithValue("@Baja",accesosperfiles.Baja);
                        cmm.Parameters.AddWithValue("@Consulta",accesosperfiles.Consulta);
                        cmm.Parameters.AddWithValue("@Autorizacion",accesosperfiles.Autorizacion);
                        cmm.Parameters.AddWithValue("@GidUsuario",accesosperfiles.GidUsuario);

                        //Logueo
                        General.LogComunicacionSQL(cmm);
                
                        //Retorna la cantidad de registros afectados
                        return cmm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a failed connection or a procedure error, ends up here as
                // -1 after the dialog closes.
                MessageBox.Show(ex.Message, "AccesosPerfilesDA->AccesosPerfilesUpDate");
                return -1;
            }
        }
        public static List<Entities.AccesosPerfiles> selectBy(int id1, int id2)
        {
            return null;
        }
        /// <summary>
        /// Passes all fourteen values unchanged to the dynamic-load procedure, and the procedure
        /// alone decides how they filter rows. The result is a list of the rows found, empty when
        /// none match, or null when an exception was caught.
        /// </summary>
        public static List<Entities.AccesosPerfiles> selectBy(decimal generadorid,decimal creadopor,DateTime creadoel,decimal modificadopor,DateTime modificadoel,decimal grupoid,decimal moduloid,string moduloacceso,string alta,string modificacion,string baja,string consulta,string autorizacion,decimal gidusuario)
        {
            // Declared outside the try block so the finally block can still reach and close the
            // reader after a return or an exception.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                     //Abrimos la coneccion
                    cnn.Open();
                    // The list is created before the query runs, so a query that yields no rows
                    // returns an empty list, not null.
                    List<Alpha.Contable.Complementos.Entities.AccesosPerfiles> acceso = new List<Alpha.Contable.Complementos.Entities.AccesosPerfiles>();
                
                    //Le asignamos la coneccion al command
                    cmm.Connection = cnn;
                
                    //Se setean las propiedades del Command
                    cmm.CommandType =  CommandType.StoredProcedure;
                    cmm.CommandText = "sp_AccesosPerfilesLoadDynamically";
		     cmm.CommandTimeout = 300;
                    cmm.Parameters.AddWithValue("@Generadorid",generadorid);
                    cmm.Parameters.AddWithValue("@Creadopor",creadopor);
                    cmm.Parameters.AddWithValue("@Creadoel",creadoel);
                    cmm.Parameters.AddWithValue("@Modificadopor",modificadopor);
                    cmm.Parameters.AddWithValue("@Modificadoel",modificadoel);
                    cmm.Parameters.AddWithValue("@Grupoid",grupoid);
                    cmm.Parameters.AddWithValue("@Moduloid",moduloid);
                    cmm.Parameters.AddWithValue("@ModuloAcceso",moduloacceso);
                    cmm.Parameters.AddWithValue("@Alta",alta);
                    cmm.Parameters.AddWithValue("@Modificacion",modificacion);
                    cmm.Parameters.AddWithValue("@Baja",baja);
                    cmm.Parameters.AddWithValue("@Consulta",consulta);
                    cmm.Parameters.AddWithValue("@Autorizacion",autorizacion);
                    cmm.Parameters.AddWithValue("@GidUsuario",gidusuario);

                    //Logueo
                    General.LogComunicacionSQL(cmm);
                    
                    //Ejecutamos el Reader
                    dr = cmm.ExecuteReader();

                    //Recorremos los registros
                    while (dr.Read())
                    {
                        //Se cargan los valores de la entidad
                        Alpha.Contable.Complementos.Entities.AccesosPerfiles accesos = loadAccesosPerfiles(dr);
                
                        //Se agreaga la entidad a la lista
                        acceso.Add(accesos);
                    }
                    // Returning from inside the using blocks disposes the command and connection
                    // first; only then does the finally block close the reader.
                    return acceso;
                    }
                }
            }
            catch (Exception ex)
            {
                // Null marks failure here, which a caller can tell apart from the empty list of a
                // successful query with no rows.
                MessageBox.Show(ex.Message , "AccesosPerfilesDA->SelectBy");
                return null;
            }
            finally
            {
                //Validamos que el Objeto Distinto de Null
                 if (dr != null)
                //Cerramos el DataReader
                    dr.Close();
            }
        }
        /// <summary>
        /// Loads every row through the load-all procedure with no parameters, using the same reader
        /// loop, null-on-error and reader cleanup as selectBy.
        /// </summary>
        public static List<Entities.AccesosPerfiles> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                    //Abrimos la coneccion
                    cnn.Open();
                    List<Alpha.Contable.Complementos.Entities.AccesosPerfiles> acceso = new List<Alpha.Contable.Complementos.Entities.AccesosPerfiles>();
                
                    //Le asignamos la coneccion al command
                    cmm.Connection = cnn;
                
                    //Se setean las propiedades del Command
                    cmm.CommandType =  CommandType.StoredProcedure;
                    cmm.CommandText = "sp_AccesosPerfilesLoadAll";
                    cmm.CommandTimeout = 300;

                    //Logueo
                    General.LogComunicacionSQL(cmm);
                    
                     //Ejecutamos el Reader
                    dr = cmm.ExecuteReader();

                     //Recorremos los registros
                    while (dr.Read())
                    {
                        //Se cargan los valores de la entidad
                        Alpha.Contable.Complementos.Entities.AccesosPerfiles accesos = loadAccesosPerfiles(dr);
                
                        //Se agreaga la entidad a la lista
                        acceso.Add(accesos);
                    }
                    return acceso;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message , "AccesosPerfilesDA->SelectAll");
                return null;
            }
            finally
            {

                //Validamos que el Objeto Distinto de Null
                if (dr != null)

                //Cerramos el DataReader
                    dr.Close();
            }
        }
        /// <summary>
        /// Deletes by Generadorid, the only parameter sent. It returns the affected-row count from
        /// ExecuteNonQuery, or -1 after a caught exception.
        /// </summary>
        public static int DeleteById(decimal generadorid)
        {
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        //Abrimos la coneccion
                        cnn.Open();
                
                        //Le asignamos la coneccion al command
                        cmm.Connection = cnn;
                
                        //Se setean las propiedades del Command
                        cmm.CommandType =  CommandType.StoredProcedure;
                        cmm.CommandText = "sp_AccesosPerfilesDelete";
			cmm.CommandTimeout = 300;
                        cmm.Parameters.AddWithValue("@Generadorid",generadorid);

                        //Logueo
                        General.LogComunicacionSQL(cmm);
                
                        //Retorna la cantidad de registros afectados
                        return cmm.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AccesosPerfilesDA->AccesosPerfilesDeleteById");
                return -1;
            }
        }
        /// <summary>
        /// Reads at most one row from the primary-key procedure: if the procedure yields several
        /// rows, only the first is mapped. It returns null both when no row matches and when an
        /// exception was caught.
        /// </summary>
        public  static Entities.AccesosPerfiles selectById(decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                     //Abrimos la coneccion
                    cnn.Open();

                    //Le asignamos la coneccion al command
                    cmm.Connection = cnn;
                
                    //Se setean las propiedades del Command
                    cmm.CommandType =  CommandType.StoredProcedure;
                    cmm.CommandText = "sp_AccesosPerfilesLoadByPrimaryKey";
		     cmm.CommandTimeout = 300;
                    cmm.Parameters.AddWithValue("@Generadorid",generadorid);

                    //Logueo
                    General.LogComunicacionSQL(cmm);
                    
                    //Ejecutamos el Reader
                    dr = cmm.ExecuteReader();

                    //Se cargan los valores de la entidad
                    if (dr.Read())
                    {
                        Alpha.Contable.Complementos.Entities.AccesosPerfiles accesos = loadAccesosPerfiles(dr);
                        return accesos;
                    }
                    else
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AccesosPerfilesDA->AccesosPerfiles");
                return null;
            }
            finally
            {
                //Validamos que el Objeto Distinto de Null
                if (dr != null)

                //Cerramos el DataReader
                    dr.Close();
            }

        }
        /// <summary>
        /// Runs the same primary-key procedure as selectById but only checks whether a first row
        /// exists, without mapping any columns.
        /// </summary>
        public  static bool existById(decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                    //Abrimos la coneccion
                    cnn.Open();

                    //Le asignamos la coneccion al command
                    cmm.Connection = cnn;
                
                    //Se setean las propiedades del Command
                    cmm.CommandType =  CommandType.StoredProcedure;
                    cmm.CommandText = "sp_AccesosPerfilesLoadByPrimaryKey";
		     cmm.CommandTimeout = 300;
                    cmm.Parameters.AddWithValue("@Generadorid",generadorid);

                    //Logueo
                    General.LogComunicacionSQL(cmm);
                    
                     //Ejecutamos el Reader
                    dr = cmm.ExecuteReader();

                    //Devuelvo true si se encontro el registro
                    if (dr.Read())
                        return true;
                    else 
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "AccesosPerfilesDA->AccesosPerfiles");
                return true;
            }
            finally
            {
                //Validamos que el Objeto Distinto de Null
                if (dr != null)

                //Cerramos el DataReader
                    dr.Close();
            }

        }
        #region Comunes

        /// <summary>
        /// Expects a reader already positioned on a row, that is, after Read returned true. It does
        /// not advance the reader. A column name absent from the result set makes the indexer throw
        /// IndexOutOfRangeException, which this method does not catch, so the calling method's
        /// catch block handles it.
        /// </summary>
        public static Entities.AccesosPerfiles loadAccesosPerfiles(SqlDataReader dr)
        {
            //Se carga la entidad
            Alpha.Contable.Complementos.Entities.AccesosPerfiles accesosperfiles = new Alpha.Contable.Complementos.Entities.AccesosPerfiles();

            // Each column is copied only when it is not DBNull. A NULL column leaves the property
            // at whatever value the new entity already has.
            if (!Convert.IsDBNull(dr["Generadorid"])) 
                accesosperfiles.Generadorid = Convert.ToDecimal(dr["Generadorid"]);

            if (!Convert.IsDBNull(dr["Creadopor"])) 
                accesosperfiles.Creadopor = Convert.ToDecimal(dr["Creadopor"]);

            if (!Convert.IsDBNull(dr["Creadoel"])) 
                accesosperfiles.Creadoel = Convert.ToDateTime(dr["Creadoel"]);

            if (!Convert.IsDBNull(dr["Modificadopor"])) 
                accesosperfiles.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);

            if (!Convert.IsDBNull(dr["Modificadoel"])) 
                accesosperfiles.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);

            if (!Convert.IsDBNull(dr["Grupoid"])) 
                accesosperfiles.Grupoid = Convert.ToDecimal(dr["Grupoid"]);

            if (!Convert.IsDBNull(dr["Moduloid"])) 
                accesosperfiles.Moduloid = Convert.ToDecimal(dr["Moduloid"]);

            // Text columns are copied with ToString, so any non-null value becomes its string form
            // whatever its SQL type.
            if (!Convert.IsDBNull(dr["ModuloAcceso"])) 
                accesosperfiles.ModuloAcceso = dr["ModuloAcceso"].ToString();

            if (!Convert.IsDBNull(dr["Alta"])) 
                accesosperfiles.Alta = dr["Alta"].ToString();

            if (!Convert.IsDBNull(dr["Modificacion"])) 
                accesosperfiles.Modificacion = dr["Modificacion"].ToString();

            if (!Convert.IsDBNull(dr["Baja"])) 
                accesosperfiles.Baja = dr["Baja"].ToString();

            if (!Convert.IsDBNull(dr["Consulta"])) 
                accesosperfiles.Consulta = dr["Consulta"].ToString();

            if (!Convert.IsDBNull(dr["Autorizacion"])) 
                accesosperfiles.Autorizacion = dr["Autorizacion"].ToString();

            // GidUsuario is converted with Convert.ToDecimal like the other numeric ids, so any
            // numeric SQL type the procedure returns is accepted.
            if (!Convert.IsDBNull(dr["GidUsuario"])) 
                accesosperfiles.GidUsuario = Convert.ToDecimal(dr["GidUsuario"]);

            return accesosperfiles;
        }

        #endregion
    }
}
