/*
 * Reads and writes rows of Rendicion_Valores through stored procedures, mapping between database
 * rows and either the Rendicion_Valores entity or RendicionValoresViewModel. The instance methods
 * rely on DaoBase helpers for the command and cleanup, pass exceptions to setError, and return a
 * fallback value: -1, null, false or the list gathered so far. loadRendicion_Valores turns a
 * reader row into an entity and is shared by selectBy, selectAll and selectById, and create chains
 * an insert with selectById. The static members InsUpd, Buscar and DelConTransaction run either on
 * a transaction supplied by the caller or on their own connection, and let exceptions reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;
using Alpha.Util.Crud;
using Alpha.Util.Log;
using System.Data;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// The instance methods follow one pattern. The command comes from getSqlCommandSP, and each
    /// value is added with AddWithValue, so its SQL type follows the .NET type of the value. The
    /// finally block calls closeConnection, closeCmd, closeDataReader where a reader exists, and
    /// then checkOK, in that order.
    /// </summary>
    public class Rendicion_ValoresDA : DaoBase
    {
        #region Insert

        /// <summary>
        /// Inserts the entity's fields and returns the new key, which is also written back into
        /// rendicion_valores.Generadorid. It returns -1 when the procedure reports a failure status
        /// or an exception occurs.
        /// </summary>
        public int insert(Rendicion_Valores rendicion_valores)
        {
            // Declared outside the try so the finally block can reach it; it stays null if
            // getSqlCommandSP throws, and closeCmd then receives null.
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresInsert");
                // Output parameter that receives the key generated by the procedure. Its value is
                // read only after ExecuteNonQuery, because output values are filled in once the
                // command has run. The entity's own Generadorid is never sent as an input.
                SqlParameter outPut = miSqlCommand.Parameters.Add("@Generadorid", SqlDbType.Int);
                outPut.Direction = ParameterDirection.Output;

                miSqlCommand.Parameters.AddWithValue("@Creadopor", rendicion_valores.Creadopor);
                miSqlCommand.Parameters.AddWithValue("@Creadoel", rendicion_valores.Creadoel);
                miSqlCommand.Parameters.AddWithValue("@Modificadopor", rendicion_valores.Modificadopor);
                miSqlCommand.Parameters.AddWithValue("@Modificadoel", rendicion_valores.Modificadoel);
                miSqlCommand.Parameters.AddWithValue("@Id_Rendicion_Cabecera", rendicion_valores.Id_Rendicion_Cabecera);
                miSqlCommand.Parameters.AddWithValue("@Forma_Pago", rendicion_valores.Forma_Pago);
                miSqlCommand.Parameters.AddWithValue("@Id_Banco", rendicion_valores.Id_Banco);
                miSqlCommand.Parameters.AddWithValue("@Numero", rendicion_valores.Numero);
                miSqlCommand.Parameters.AddWithValue("@Fecha", rendicion_valores.Fecha);
                miSqlCommand.Parameters.AddWithValue("@Importe", rendicion_valores.Importe);
                miSqlCommand.Parameters.AddWithValue("@Id_Moneda", rendicion_valores.Id_Moneda);
                miSqlCommand.Parameters.AddWithValue("@Observaciones", rendicion_valores.Observaciones);
                miSqlCommand.Parameters.AddWithValue("@Conciliado", rendicion_valores.Conciliado);
                miSqlCommand.Parameters.AddWithValue("@F_Conciliacion", rendicion_valores.F_Conciliacion);
                miSqlCommand.Parameters.AddWithValue("@IdCuenta_Otras", rendicion_valores.IdCuenta_Otras);
                miSqlCommand.Parameters.AddWithValue("@gid_Asiento_Ch_Blanco", rendicion_valores.gid_Asiento_Ch_Blanco);

                // ReturnValue direction captures the procedure's RETURN status, which decides
                // below whether the insert counts as failed.
                SqlParameter outPut2 = miSqlCommand.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                outPut2.Direction = System.Data.ParameterDirection.ReturnValue;
                General.LogComunicacionSQL(miSqlCommand);
                miSqlCommand.ExecuteNonQuery();
                // Any status above zero counts as failure. With a status of 0, the method goes on
                // to read the key; with a status of 1, it logs and yields -1 without touching the
                // entity. A negative status is also treated as success.
                if (Convert.ToInt32(outPut2.Value) > 0)
                {
                    Logger.Error("Error");
                    return -1;
                }

                // Convert.ToInt32 throws on DBNull, so if the procedure leaves the output unset,
                // control goes to the catch block and the method returns -1.
                rendicion_valores.Generadorid = Convert.ToInt32(outPut.Value);

                return rendicion_valores.Generadorid;
            }
            catch (Exception ex)
            {
                // setError receives the exception together with the inherited _message. Control
                // then falls through the finally block to the -1 below.
                setError(ex, _message);
            }
            finally
            {
                // Cleanup runs after each return inside the try, so the key has already been
                // copied out of the output parameter before the command is closed.
                closeConnection();
                closeCmd(miSqlCommand);
                checkOK();
            }
            // Reached only after an exception, because every successful path returns inside the
            // try.
            return -1;
        }

        #endregion Insert
        #region Update

        /// <summary>
        /// Sends every field, including the key, to the update procedure and returns
        /// ExecuteNonQuery's result, or -1 after an exception. Unlike insert, it checks no RETURN
        /// status.
        /// </summary>
        public int update(Rendicion_Valores rendicion_valores)
        {
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresUpdate");
                miSqlCommand.Parameters.AddWithValue("@Generadorid", rendicion_valores.Generadorid);
                miSqlCommand.Parameters.AddWithValue("@Creadopor", rendicion_valores.Creadopor);
                miSqlCommand.Parameters.AddWithValue("@Creadoel", rendicion_valores.Creadoel);
                miSqlCommand.Parameters.AddWithValue("@Modificadopor", rendicion_valores.Modificadopor);
                miSqlCommand.Parameters.AddWithValue("@Modificadoel", rendicion_valores.Modificadoel);
                miSqlCommand.Parameters.AddWithValue("@Id_Rendicion_Cabecera", rendicion_valores.Id_Rendicion_Cabecera);
                miSqlCommand.Parameters.AddWithValue("@Forma_Pago", rendicion_valores.Forma_Pago);
                miSqlCommand.Parameters.AddWithValue("@Id_Banco", rendicion_valores.Id_Banco);
                miSqlCommand.Parameters.AddWithValue("@Numero", rendicion_valores.Numero);
                miSqlCommand.Parameters.AddWithValue("@Fecha", rendicion_valores.Fecha);
                miSqlCommand.Parameters.AddWithValue("@Importe", rendicion_valores.Importe);
                miSqlCommand.Parameters.AddWithValue("@Id_Moneda", rendicion_valores.Id_Moneda);
                miSqlCommand.Parameters.AddWithValue("@Observaciones", rendicion_valores.Observaciones);
                miSqlCommand.Parameters.AddWithValue("@Conciliado", rendicion_valores.Conciliado);
                miSqlCommand.Parameters.AddWithValue("@F_Conciliacion", rendicion_valores.F_Conciliacion);
                miSqlCommand.Parameters.AddWithValue("@IdCuenta_Otras", rendicion_valores.IdCuenta_Otras);
                miSqlCommand.Parameters.AddWithValue("@gid_Asiento_Ch_Blanco", rendicion_valores.gid_Asiento_Ch_Blanco);
                General.LogComunicacionSQL(miSqlCommand);
                // The count reported by the server is returned only after the finally block has
                // run its cleanup.
                return miSqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                checkOK();
            }
            return -1;
        }

        #endregion Update
        #region SelectBy

        /// <summary>
        /// Every branch returns selectAll(), so a null form, a form whose getID and getID2 are both
        /// -1, and any other form all give the full table.
        /// </summary>
        public List<Rendicion_Valores> selectBy(ICRUD form)
        {
            if (form == null)
                return selectAll();
            if (form.getID() == -1 && form.getID2() == -1)
                return selectAll();
            return selectAll();
        }

        public static List<Rendicion_Valores> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Calls the same insert procedure as insert, but builds it from separate values. The
        /// generadorid argument is not sent, because the key comes back through the output
        /// parameter. On success, the new row is read back with selectById, so the caller gets the
        /// values as stored. On a positive return status or an exception, it returns null.
        /// </summary>
        public Rendicion_Valores create(decimal generadorid, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel, decimal id_rendicion_cabecera, string forma_pago, decimal id_banco, string numero, DateTime fecha, decimal importe, decimal id_moneda, string observaciones, short conciliado, DateTime f_conciliacion, decimal idcuenta_otras, decimal gid_asiento_ch_blanco)
        {
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresInsert");
                SqlParameter outPut = miSqlCommand.Parameters.Add("@Generadorid", SqlDbType.Int);
                outPut.Direction = ParameterDirection.Output;

                miSqlCommand.Parameters.AddWithValue("@Creadopor", creadopor);
                miSqlCommand.Parameters.AddWithValue("@Creadoel", creadoel);
                miSqlCommand.Parameters.AddWithValue("@Modificadopor", modificadopor);
                miSqlCommand.Parameters.AddWithValue("@Modificadoel", modificadoel);
                miSqlCommand.Parameters.AddWithValue("@Id_Rendicion_Cabecera", id_rendicion_cabecera);
                miSqlCommand.Parameters.AddWithValue("@Forma_Pago", forma_pago);
                miSqlCommand.Parameters.AddWithValue("@Id_Banco", id_banco);
                miSqlCommand.Parameters.AddWithValue("@Numero", numero);
                miSqlCommand.Parameters.AddWithValue("@Fecha", fecha);
                miSqlCommand.Parameters.AddWithValue("@Importe", importe);
                miSqlCommand.Parameters.AddWithValue("@Id_Moneda", id_moneda);
                miSqlCommand.Parameters.AddWithValue("@Observaciones", observaciones);
                miSqlCommand.Parameters.AddWithValue("@Conciliado", conciliado);
                miSqlCommand.Parameters.AddWithValue("@F_Conciliacion", f_conciliacion);
                miSqlCommand.Parameters.AddWithValue("@IdCuenta_Otras", idcuenta_otras);
                miSqlCommand.Parameters.AddWithValue("@gid_Asiento_Ch_Blanco", gid_asiento_ch_blanco);

                SqlParameter outPut2 = miSqlCommand.Parameters.Add("@Return", SqlDbType.Int);
                outPut2.Direction = ParameterDirection.ReturnValue;

                General.LogComunicacionSQL(miSqlCommand);
                miSqlCommand.ExecuteNonQuery();

                if (Convert.ToInt32(outPut2.Value) > 0)
                {
                    Logger.Error("Error");
                    return null;
                }
                // The int output is cast to decimal to match selectById's parameter. selectById
                // runs its own command and its own finally cleanup before this method's finally
                // block runs.
                return selectById((decimal)Convert.ToInt32(outPut.Value));
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                return null;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                checkOK();
            }
        }

        /// <summary>
        /// Passes every argument, including generadorid, to the dynamic load procedure and returns
        /// the rows it yields. How the arguments narrow the result is decided inside the procedure,
        /// not here.
        /// </summary>
        public List<Rendicion_Valores> selectBy(decimal generadorid, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel, decimal id_rendicion_cabecera, string forma_pago, decimal id_banco, string numero, DateTime fecha, decimal importe, decimal id_moneda, string observaciones, short conciliado, DateTime f_conciliacion, decimal idcuenta_otras, decimal gid_asiento_ch_blanco)
        {
            SqlDataReader miLectorSql = null;
            SqlCommand miSqlCommand = null;
            List<Rendicion_Valores> rendicion_valoresList = new List<Rendicion_Valores>();
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresLoadDynamically");
                miSqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                miSqlCommand.Parameters.AddWithValue("@Creadopor", creadopor);
                miSqlCommand.Parameters.AddWithValue("@Creadoel", creadoel);
                miSqlCommand.Parameters.AddWithValue("@Modificadopor", modificadopor);
                miSqlCommand.Parameters.AddWithValue("@Modificadoel", modificadoel);
                miSqlCommand.Parameters.AddWithValue("@Id_Rendicion_Cabecera", id_rendicion_cabecera);
                miSqlCommand.Parameters.AddWithValue("@Forma_Pago", forma_pago);
                miSqlCommand.Parameters.AddWithValue("@Id_Banco", id_banco);
                miSqlCommand.Parameters.AddWithValue("@Numero", numero);
                miSqlCommand.Parameters.AddWithValue("@Fecha", fecha);
                miSqlCommand.Parameters.AddWithValue("@Importe", importe);
                miSqlCommand.Parameters.AddWithValue("@Id_Moneda", id_moneda);
                miSqlCommand.Parameters.AddWithValue("@Observaciones", observaciones);
                miSqlCommand.Parameters.AddWithValue("@Conciliado", conciliado);
                miSqlCommand.Parameters.AddWithValue("@F_Conciliacion", f_conciliacion);
                miSqlCommand.Parameters.AddWithValue("@IdCuenta_Otras", idcuenta_otras);
                miSqlCommand.Parameters.AddWithValue("@gid_Asiento_Ch_Blanco", gid_asiento_ch_blanco);
                General.LogComunicacionSQL(miSqlCommand);
                miLectorSql = miSqlCommand.ExecuteReader();
                // Each row goes through loadRendicion_Valores, so this procedure's result set must
                // contain every column that method reads.
                while (miLectorSql.Read())
                {
                    Rendicion_Valores rendicion_valores = loadRendicion_Valores(miLectorSql);
                    rendicion_valoresList.Add(rendicion_valores);
                }
                return rendicion_valoresList;
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                // The list is returned as it stands. If reading fails after some rows were added,
                // those rows come back, so a short or empty list does not by itself mean there
                // were no matches.
                return rendicion_valoresList;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                closeDataReader(miLectorSql);
                checkOK();
            }
        }
        #endregion SelectBy
        #region SelectAll

        /// <summary>
        /// Loads every row through the LoadAll procedure. It returns an empty list when there are
        /// none, and returns the rows read so far when an exception occurs.
        /// </summary>
        public List<Rendicion_Valores> selectAll()
        {
            SqlDataReader miLectorSql = null;
            SqlCommand miSqlCommand = null;
            List<Rendicion_Valores> rendicion_valoresList = new List<Rendicion_Valores>();
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresLoadAll");
                General.LogComunicacionSQL(miSqlCommand);
                miLectorSql = miSqlCommand.ExecuteReader();
                while (miLectorSql.Read())
                {
                    Rendicion_Valores rendicion_valores = loadRendicion_Valores(miLectorSql);
                    rendicion_valoresList.Add(rendicion_valores);
                }

                return rendicion_valoresList;
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                return rendicion_valoresList;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                closeDataReader(miLectorSql);
                checkOK();
            }
        }

        #endregion SelectAll
        #region Remove

        /// <summary>
        /// Deletes by key and returns ExecuteNonQuery's result, or -1 after an exception. delete
        /// below calls the same procedure with the entity's Generadorid, so both behave the same
        /// for the same key.
        /// </summary>
        public int deleteById(decimal generadorid)
        {
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresDelete");
                miSqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                General.LogComunicacionSQL(miSqlCommand);
                return miSqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                return -1;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                checkOK();
            }
        }

        /// <summary>
        /// Only Generadorid is read from the entity; a null entity throws inside the try and yields
        /// -1.
        /// </summary>
        public int delete(Rendicion_Valores rendicion_valores)
        {
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresDelete");
                miSqlCommand.Parameters.AddWithValue("@Generadorid", rendicion_valores.Generadorid);
                General.LogComunicacionSQL(miSqlCommand);
                return miSqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                return -1;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                checkOK();
            }
        }
        #endregion Remove

        #region SelectById

        /// <summary>
        /// Returns the row produced by the primary-key procedure, mapped through
        /// loadRendicion_Valores. It returns null both when no row comes back and when an exception
        /// occurs.
        /// </summary>
        public Rendicion_Valores selectById(decimal generadorid)
        {
            SqlDataReader miLectorSql = null;
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresLoadByPrimaryKey");
                miSqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                General.LogComunicacionSQL(miSqlCommand);
                miLectorSql = miSqlCommand.ExecuteReader();
                // Only the first row is read; any further rows are ignored.
                if (miLectorSql.Read())
                {
                    Rendicion_Valores rendicion_valores = loadRendicion_Valores(miLectorSql);
                    return rendicion_valores;
                }
                return null;
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                return null;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                closeDataReader(miLectorSql);
                checkOK();
            }
        }
        #endregion SelectById

        #region existById
        /// <summary>
        /// Uses the same primary-key procedure as selectById, but only checks whether a row arrives
        /// and does not map it. An exception gives false, the same as a missing row.
        /// </summary>
        public bool existById(decimal generadorid)
        {
            SqlDataReader miLectorSql = null;
            SqlCommand miSqlCommand = null;
            try
            {
                miSqlCommand = getSqlCommandSP("sp_Rendicion_ValoresLoadByPrimaryKey");
                miSqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                General.LogComunicacionSQL(miSqlCommand);
                miLectorSql = miSqlCommand.ExecuteReader();
                if (miLectorSql.Read())
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                setError(ex, _message);
                return false;
            }
            finally
            {
                closeConnection();
                closeCmd(miSqlCommand);
                closeDataReader(miLectorSql);
                checkOK();
            }
        }
        #endregion existById
        #region SetEntity
        /// <summary>
        /// Builds an entity from the reader's current row, so the caller must already have called
        /// Read and got true. Columns are read by name, and SqlDataReader's indexer throws
        /// IndexOutOfRangeException for a name not in the result set, so every procedure whose rows
        /// pass through here must return all seventeen columns. A DBNull column is skipped, leaving
        /// that property at whatever value a new Rendicion_Valores holds.
        /// </summary>
        public Rendicion_Valores loadRendicion_Valores(SqlDataReader dr)
        {
            Rendicion_Valores rendicion_valores = new Rendicion_Valores();

            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                // The key is converted to int, the same width as insert's output parameter, while
                // the other ids here are converted to decimal.
                rendicion_valores.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                rendicion_valores.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                rendicion_valores.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                rendicion_valores.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                rendicion_valores.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Id_Rendicion_Cabecera"]))
            {
                rendicion_valores.Id_Rendicion_Cabecera = Convert.ToDecimal(dr["Id_Rendicion_Cabecera"]);
            }
            if (!Convert.IsDBNull(dr["Forma_Pago"]))
            {
                // Text columns use ToString on the raw value, which is safe here only because
                // DBNull has already been ruled out.
                rendicion_valores.Forma_Pago = dr["Forma_Pago"].ToString();
            }
            if (!Convert.IsDBNull(dr["Id_Banco"]))
            {
                rendicion_valores.Id_Banco = Convert.ToDecimal(dr["Id_Banco"]);
            }
            if (!Convert.IsDBNull(dr["Numero"]))
            {
                rendicion_valores.Numero = dr["Numero"].ToString();
            }
            if (!Convert.IsDBNull(dr["Fecha"]))
            {
                rendicion_valores.Fecha = Convert.ToDateTime(dr["Fecha"]);
            }
            if (!Convert.IsDBNull(dr["Importe"]))
            {
                rendicion_valores.Importe = Convert.ToDecimal(dr["Importe"]);
            }
            if (!Convert.IsDBNull(dr["Id_Moneda"]))
            {
                rendicion_valores.Id_Moneda = Convert.ToDecimal(dr["Id_Moneda"]);
            }
            if (!Convert.IsDBNull(dr["Observaciones"]))
            {
                rendicion_valores.Observaciones = dr["Observaciones"].ToString();
            }
            if (!Convert.IsDBNull(dr["Conciliado"]))
            {
                // Conciliado is read as a 16-bit integer, the same short type that create and
                // selectBy accept.
                rendicion_valores.Conciliado = Convert.ToInt16(dr["Conciliado"]);
            }
            if (!Convert.IsDBNull(dr["F_Conciliacion"]))
            {
                rendicion_valores.F_Conciliacion = Convert.ToDateTime(dr["F_Conciliacion"]);
            }
            if (!Convert.IsDBNull(dr["IdCuenta_Otras"]))
            {
                rendicion_valores.IdCuenta_Otras = Convert.ToDecimal(dr["IdCuenta_Otras"]);
            }
            if (!Convert.IsDBNull(dr["gid_Asiento_Ch_Blanco"]))
            {
                rendicion_valores.gid_Asiento_Ch_Blanco = Convert.ToDecimal(dr["gid_Asiento_Ch_Blanco"]);
            }
            return rendicion_valores;
        }

        #endregion SetEntity

        internal static void InsUpd(SqlTransaction transaction, Rendicion_Cabecera cabecera, Alpha.Contable.Complementos.ViewModels.RendicionValoresViewModel model, decimal insUpd)
        {
            using (SqlCommand miSqlCommand = new SqlCommand("sp_Rendicion_Valores_Ins_Upd", transaction.Connection, transaction))
            {
                miSqlCommand.CommandType = CommandType.StoredProcedure;
                miSqlCommand.Parameters.AddWithValue("@Ins_Upd", insUpd);
                miSqlCommand.Parameters.AddWithValue("@Creadopor", cabecera.Creadopor);
                miSqlCommand.Parameters.AddWithValue("@Creadoel", cabecera.Creadoel);
                miSqlCommand.Parameters.AddWithValue("@Modificadopor", cabecera.Modificadopor);
                miSqlCommand.Parameters.AddWithValue("@Modificadoel", cabecera.Modificadoel);
                miSqlCommand.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);
                miSqlCommand.Parameters.AddWithValue("@Forma_Pago", model.FormaPago);
                // A null IdBanco is sent as 0, and a null Numero or Observaciones as an empty
                // string, so these parameters always carry a value. SqlClient does not send a
                // parameter whose Value is null.
                miSqlCommand.Parameters.AddWithValue("@Id_Banco", model.IdBanco.HasValue ? model.IdBanco.Value : 0);
                miSqlCommand.Parameters.AddWithValue("@Numero", model.Numero ?? "");
                miSqlCommand.Parameters.AddWithValue("@Fecha", model.Fecha);
                miSqlCommand.Parameters.AddWithValue("@Importe", model.Importe);
                miSqlCommand.Parameters.AddWithValue("@Observaciones", model.Observaciones ?? "");
                miSqlCommand.Parameters.AddWithValue("@IdCuenta_Otras", model.IdCuenta);
                
                General.LogComunicacionSQL(miSqlCommand);

                var resultado = miSqlCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Loads the value rows of one header as view models. It opens its own connection from
        /// Program.CadenaConeccion instead of using the base class helpers. The using blocks close
        /// the reader, command and connection even on error, and exceptions propagate to the
        /// caller.
        /// </summary>
        internal static List<Alpha.Contable.Complementos.ViewModels.RendicionValoresViewModel> Buscar(int IdRendicionCabecera)
        {
            List<Alpha.Contable.Complementos.ViewModels.RendicionValoresViewModel> datos = new List<Alpha.Contable.Complementos.ViewModels.RendicionValoresViewModel>();

            using (SqlConnection miConneccion = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand miSqlCommand = miConneccion.CreateCommand())
            {
                miConneccion.Open();
                miSqlCommand.CommandType = CommandType.StoredProcedure;
                miSqlCommand.CommandText = "sp_Rendicion_Valores_Buscar";
                miSqlCommand.Parameters.AddWithValue("@Id_Rendicion_Cabecera", IdRendicionCabecera);
                General.LogComunicacionSQL(miSqlCommand);
                using (SqlDataReader miLectorSql = miSqlCommand.ExecuteReader())
                {
                    while (miLectorSql.Read())
                    {
                        Alpha.Contable.Complementos.ViewModels.RendicionValoresViewModel model = new Alpha.Contable.Complementos.ViewModels.RendicionValoresViewModel();
                        // Each loaded row starts in the SinCambios state.
                        model.Estado = Alpha.Contable.Complementos.ViewModels.Estado.SinCambios;
                        // generadorid, Forma_Pago, Fecha and Importe are read without a DBNull
                        // check. A DBNull Forma_Pago becomes an empty string through
                        // DBNull.ToString, but a DBNull in any of the other three makes Convert
                        // throw and ends the whole search.
                        model.Id = Convert.ToDecimal(miLectorSql["generadorid"]);
                        model.FormaPago = miLectorSql["Forma_Pago"].ToString();

                        if (!Convert.IsDBNull(miLectorSql["Id_Banco"]))
                        {
                            // IdBanco and IdCuenta are converted to int here, while the entity
                            // keeps these ids as decimal.
                            model.IdBanco = Convert.ToInt32(miLectorSql["Id_Banco"]);
                        }
                        // Banco and Cuenta are columns of the search procedure that
                        // loadRendicion_Valores does not read. When they are DBNull, NombreBanco
                        // and Cuenta stay unset on the model.
                        if (!Convert.IsDBNull(miLectorSql["Banco"]))
                        {
                            model.NombreBanco = miLectorSql["Banco"].ToString();
                        }
                        if (!Convert.IsDBNull(miLectorSql["Numero"]))
                        {
                            model.Numero = miLectorSql["Numero"].ToString();
                        }
                        model.Fecha = Convert.ToDateTime(miLectorSql["Fecha"]);
                        model.Importe = Convert.ToDecimal(miLectorSql["Importe"]);
                        if (!Convert.IsDBNull(miLectorSql["Observaciones"]))
                        {
                            model.Observaciones = miLectorSql["Observaciones"].ToString();
                        }
                        if (!Convert.IsDBNull(miLectorSql["IdCuenta_Otras"]))
                        {
                            model.IdCuenta = Convert.ToInt32(miLectorSql["IdCuenta_Otras"]);
                        }
                        if (!Convert.IsDBNull(miLectorSql["Cuenta"]))
                        {
                            model.Cuenta = miLectorSql["Cuenta"].ToString();
                        }
                        datos.Add(model);
                    }
                }
                return datos;
            }
        }

        /// <summary>
        /// Deletes one value row by key inside the caller's transaction. As with InsUpd, commit or
        /// rollback is left to the caller, and any exception reaches it unhandled.
        /// </summary>
        internal static void DelConTransaction(SqlTransaction transaction, decimal idValor)
        {
            using (SqlCommand miSqlCommand = new SqlCommand("sp_Rendicion_Valores_Del", transaction.Connection, transaction))
            {
                miSqlCommand.CommandType = CommandType.StoredProcedure;
                miSqlCommand.Parameters.AddWithValue("@generadorid", idValor);
                General.LogComunicacionSQL(miSqlCommand);

                var resultado = miSqlCommand.ExecuteNonQuery();
            }
        }
    }
}
