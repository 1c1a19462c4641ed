/*
 * Maps Rendicion_Cabecera entities to SQL Server stored procedures and back. The public methods
 * each open their own connection from Program.CadenaConeccion and build a stored-procedure command
 * with a 300-second timeout. When one of them throws, it reports the message in a message box and
 * returns a sentinel (-1, null or a bool) rather than passing the exception on. Every reader row
 * goes through loadRendicion_Cabecera, which copies only non-null columns onto a new entity. The
 * internal methods run on a caller's SqlTransaction instead: InsUpd first draws journal-entry
 * numbers through GetNumerosAsientosIns and, for a new header, a booklet number through
 * GetNuevoNumeroTalonario, and only then writes the header, so all of it commits or rolls back
 * together. Each command that is not a plain read is handed to General.LogComunicacionSQL just
 * before it executes.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

#endregion

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Holds no fields, so the methods share no state between calls. Each public method is
    /// self-contained and can be called in any order. The internal ones depend only on the
    /// transaction they are given.
    /// </summary>
    public static class Rendicion_CabeceraDA
    {
        public static int insert(Rendicion_Cabecera rendicion_cabecera)
        {
            try
            {
                // The stacked using blocks dispose the command and then the connection on every
                // exit path. That includes the early return -1 and the exception path.
                using (var Connection = new SqlConnection(Program.CadenaConeccion))
                using (var _spCmdObj = new SqlCommand())
                {
                    Connection.Open();
                    _spCmdObj.Connection = Connection;
                    _spCmdObj.CommandType = CommandType.StoredProcedure;
                    _spCmdObj.CommandText = "sp_Rendicion_CabeceraInsert";
                    _spCmdObj.CommandTimeout = 300;
                    // Only the output parameter is typed explicitly. Its value is meaningful only
                    // after ExecuteNonQuery has run.
                    var outputIdParam = _spCmdObj.Parameters.Add("@generadorid", SqlDbType.Int);
                    outputIdParam.Direction = ParameterDirection.Output;
                    _spCmdObj.Parameters.AddWithValue("@Creadopor", rendicion_cabecera.Creadopor);
                    _spCmdObj.Parameters.AddWithValue("@Creadoel", rendicion_cabecera.Creadoel);
                    _spCmdObj.Parameters.AddWithValue("@Modificadopor", rendicion_cabecera.Modificadopor);
                    _spCmdObj.Parameters.AddWithValue("@Modificadoel", rendicion_cabecera.Modificadoel);
                    _spCmdObj.Parameters.AddWithValue("@Rendicion_Numero", rendicion_cabecera.Rendicion_Numero);
                    _spCmdObj.Parameters.AddWithValue("@Rendicion_Fecha", rendicion_cabecera.Rendicion_Fecha);
                    _spCmdObj.Parameters.AddWithValue("@Id_Agente", rendicion_cabecera.Id_Agente);
                    _spCmdObj.Parameters.AddWithValue("@Observaciones", rendicion_cabecera.Observaciones);
                    _spCmdObj.Parameters.AddWithValue("@Id_Empresa", rendicion_cabecera.Id_Empresa);
                    _spCmdObj.Parameters.AddWithValue("@FechaAsiento", rendicion_cabecera.FechaAsiento);
                    _spCmdObj.Parameters.AddWithValue("@IdModulo", rendicion_cabecera.IdModulo);
                    _spCmdObj.Parameters.AddWithValue("@IdOperacion", rendicion_cabecera.IdOperacion);
                    _spCmdObj.Parameters.AddWithValue("@N_AsientoGlobal", rendicion_cabecera.N_AsientoGlobal);
                    _spCmdObj.Parameters.AddWithValue("@N_AsientoPort", rendicion_cabecera.N_AsientoPort);
                    _spCmdObj.Parameters.AddWithValue("@IdComprobante", rendicion_cabecera.IdComprobante);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante", rendicion_cabecera.N_Comprobante);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante_Letra", rendicion_cabecera.N_Comprobante_Letra);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante_Sucursal",
                        rendicion_cabecera.N_Comprobante_Sucursal);
                    _spCmdObj.Parameters.AddWithValue("@N_ComprobanteFiscal", rendicion_cabecera.N_ComprobanteFiscal);
                    _spCmdObj.Parameters.AddWithValue("@F_Comprobante", rendicion_cabecera.F_Comprobante);
                    _spCmdObj.Parameters.AddWithValue("@F_Concertacion", rendicion_cabecera.F_Concertacion);
                    _spCmdObj.Parameters.AddWithValue("@F_Vencimiento", rendicion_cabecera.F_Vencimiento);
                    _spCmdObj.Parameters.AddWithValue("@idMonedaUC", rendicion_cabecera.idMonedaUC);
                    _spCmdObj.Parameters.AddWithValue("@idMonedaOp", rendicion_cabecera.idMonedaOp);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambioUC_MP", rendicion_cabecera.TipodeCambioUC_MP);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambio", rendicion_cabecera.TipodeCambio);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambio_Modo", rendicion_cabecera.TipodeCambio_Modo);
                    _spCmdObj.Parameters.AddWithValue("@Total_Terceros", rendicion_cabecera.Total_Terceros);
                    _spCmdObj.Parameters.AddWithValue("@Total_Propios", rendicion_cabecera.Total_Propios);
                    _spCmdObj.Parameters.AddWithValue("@Total_Valores", rendicion_cabecera.Total_Valores);
                    _spCmdObj.Parameters.AddWithValue("@Total_Salidas", rendicion_cabecera.Total_Salidas);
                    _spCmdObj.Parameters.AddWithValue("@Estado", rendicion_cabecera.Estado);
                    _spCmdObj.Parameters.AddWithValue("@Id_Solicitud_Fondos_Header",
                        rendicion_cabecera.Id_Solicitud_Fondos_Header);
                    // A ReturnValue parameter receives the procedure's RETURN status whatever its
                    // name, so "@Return" does not need to match anything declared in the
                    // procedure.
                    SqlParameter returnParameter = _spCmdObj.Parameters.Add("@Return", SqlDbType.Int);
                    returnParameter.Direction = ParameterDirection.ReturnValue;
                    // Logging happens before execution, so the logger sees the parameters as sent,
                    // before the output and return values are filled in.
                    General.LogComunicacionSQL(_spCmdObj);
                    _spCmdObj.ExecuteNonQuery();
                    // The return status is checked before the output id is read, so an id is never
                    // copied onto the entity when the procedure reports a positive status.
                    if (Convert.ToInt32(returnParameter.Value) > 0)
                    {
                        return -1;
                    }
                    // Writing the id back onto the passed object lets the caller hand that same
                    // object to update without reloading it.
                    rendicion_cabecera.generadorid = Convert.ToInt32(outputIdParam.Value);
                    return rendicion_cabecera.generadorid;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->Rendicion_CabeceraInsert");
                return -1;
            }
        }

        /// <summary>
        /// Sends every field of the entity, including its generadorid, to the update procedure. It
        /// returns ExecuteNonQuery's count of affected rows. ExecuteNonQuery itself also returns -1
        /// when the procedure suppresses row counts. As a result, -1 from this method does not by
        /// itself mean the catch block ran.
        /// </summary>
        public static int update(Rendicion_Cabecera rendicion_cabecera)
        {
            try
            {
                using (var Connection = new SqlConnection(Program.CadenaConeccion))
                using (var _spCmdObj = new SqlCommand())
                {
                    Connection.Open();
                    _spCmdObj.Connection = Connection;
                    _spCmdObj.CommandType = CommandType.StoredProcedure;
                    _spCmdObj.CommandText = "sp_Rendicion_CabeceraUpdate";
                    _spCmdObj.CommandTimeout = 300;
                    // The generadorid sent here is the one set by insert or loaded by a select. An
                    // entity built by hand carries whatever value its property holds by default.
                    _spCmdObj.Parameters.AddWithValue("@generadorid", rendicion_cabecera.generadorid);
                    _spCmdObj.Parameters.AddWithValue("@Creadopor", rendicion_cabecera.Creadopor);
                    _spCmdObj.Parameters.AddWithValue("@Creadoel", rendicion_cabecera.Creadoel);
                    _spCmdObj.Parameters.AddWithValue("@Modificadopor", rendicion_cabecera.Modificadopor);
                    _spCmdObj.Parameters.AddWithValue("@Modificadoel", rendicion_cabecera.Modificadoel);
                    _spCmdObj.Parameters.AddWithValue("@Rendicion_Numero", rendicion_cabecera.Rendicion_Numero);
                    _spCmdObj.Parameters.AddWithValue("@Rendicion_Fecha", rendicion_cabecera.Rendicion_Fecha);
                    _spCmdObj.Parameters.AddWithValue("@Id_Agente", rendicion_cabecera.Id_Agente);
                    _spCmdObj.Parameters.AddWithValue("@Observaciones", rendicion_cabecera.Observaciones);
                    _spCmdObj.Parameters.AddWithValue("@Id_Empresa", rendicion_cabecera.Id_Empresa);
                    _spCmdObj.Parameters.AddWithValue("@FechaAsiento", rendicion_cabecera.FechaAsiento);
                    _spCmdObj.Parameters.AddWithValue("@IdModulo", rendicion_cabecera.IdModulo);
                    _spCmdObj.Parameters.AddWithValue("@IdOperacion", rendicion_cabecera.IdOperacion);
                    _spCmdObj.Parameters.AddWithValue("@N_AsientoGlobal", rendicion_cabecera.N_AsientoGlobal);
                    _spCmdObj.Parameters.AddWithValue("@N_AsientoPort", rendicion_cabecera.N_AsientoPort);
                    _spCmdObj.Parameters.AddWithValue("@IdComprobante", rendicion_cabecera.IdComprobante);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante", rendicion_cabecera.N_Comprobante);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante_Letra", rendicion_cabecera.N_Comprobante_Letra);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante_Sucursal",
                        rendicion_cabecera.N_Comprobante_Sucursal);
                    _spCmdObj.Parameters.AddWithValue("@N_ComprobanteFiscal", rendicion_cabecera.N_ComprobanteFiscal);
                    _spCmdObj.Parameters.AddWithValue("@F_Comprobante", rendicion_cabecera.F_Comprobante);
                    _spCmdObj.Parameters.AddWithValue("@F_Concertacion", rendicion_cabecera.F_Concertacion);
                    _spCmdObj.Parameters.AddWithValue("@F_Vencimiento", rendicion_cabecera.F_Vencimiento);
                    _spCmdObj.Parameters.AddWithValue("@idMonedaUC", rendicion_cabecera.idMonedaUC);
                    _spCmdObj.Parameters.AddWithValue("@idMonedaOp", rendicion_cabecera.idMonedaOp);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambioUC_MP", rendicion_cabecera.TipodeCambioUC_MP);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambio", rendicion_cabecera.TipodeCambio);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambio_Modo", rendicion_cabecera.TipodeCambio_Modo);
                    _spCmdObj.Parameters.AddWithValue("@Total_Terceros", rendicion_cabecera.Total_Terceros);
                    _spCmdObj.Parameters.AddWithValue("@Total_Propios", rendicion_cabecera.Total_Propios);
                    _spCmdObj.Parameters.AddWithValue("@Total_Valores", rendicion_cabecera.Total_Valores);
                    _spCmdObj.Parameters.AddWithValue("@Total_Salidas", rendicion_cabecera.Total_Salidas);
                    _spCmdObj.Parameters.AddWithValue("@Estado", rendicion_cabecera.Estado);
                    _spCmdObj.Parameters.AddWithValue("@Id_Solicitud_Fondos_Header",
                        rendicion_cabecera.Id_Solicitud_Fondos_Header);
                    // As in insert, the command is logged before it runs.
                    General.LogComunicacionSQL(_spCmdObj);
                    return _spCmdObj.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->Rendicion_CabeceraUpDate");
                return -1;
            }
        }

        public static List<Rendicion_Cabecera> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Passes one value per column to the dynamic load procedure and maps every returned row
        /// into the list. All parameters are non-nullable decimals and DateTimes apart from the
        /// strings, so the caller must supply a value for each one. Which of those values actually
        /// filter the rows is decided by the procedure.
        /// </summary>
        public static List<Rendicion_Cabecera> selectBy(decimal generadorid, decimal creadopor, DateTime creadoel,
            decimal modificadopor, DateTime modificadoel, decimal rendicion_numero, DateTime rendicion_fecha,
            decimal id_agente, string observaciones, decimal id_empresa, DateTime fechaasiento, decimal idmodulo,
            decimal idoperacion, decimal n_asientoglobal, decimal n_asientoport, decimal idcomprobante,
            decimal n_comprobante, string n_comprobante_letra, string n_comprobante_sucursal,
            string n_comprobantefiscal, DateTime f_comprobante, DateTime f_concertacion, DateTime f_vencimiento,
            decimal idmonedauc, decimal idmonedaop, decimal tipodecambiouc_mp, decimal tipodecambio,
            string tipodecambio_modo, decimal total_terceros, decimal total_propios, decimal total_valores,
            decimal total_salidas, decimal estado, decimal id_solicitud_fondos_header)
        {
            // The reader is declared outside the try so the finally block can close it on every
            // path. That includes when loadRendicion_Cabecera throws partway through the loop.
            SqlDataReader dr = null;
            try
            {
                using (var Connection = new SqlConnection(Program.CadenaConeccion))
                using (var _spCmdObj = new SqlCommand())
                {
                    Connection.Open();
                    // The list is created before the query runs, so a query with no matching rows
                    // returns an empty list. Null is returned only from the catch block.
                    var _List = new List<Rendicion_Cabecera>();
                    _spCmdObj.Connection = Connection;
                    _spCmdObj.CommandType = CommandType.StoredProcedure;
                    _spCmdObj.CommandText = "sp_Rendicion_CabeceraLoadDynamically";
                    _spCmdObj.CommandTimeout = 300;
                    _spCmdObj.Parameters.AddWithValue("@generadorid", generadorid);
                    _spCmdObj.Parameters.AddWithValue("@Creadopor", creadopor);
                    _spCmdObj.Parameters.AddWithValue("@Creadoel", creadoel);
                    _spCmdObj.Parameters.AddWithValue("@Modificadopor", modificadopor);
                    _spCmdObj.Parameters.AddWithValue("@Modificadoel", modificadoel);
                    _spCmdObj.Parameters.AddWithValue("@Rendicion_Numero", rendicion_numero);
                    _spCmdObj.Parameters.AddWithValue("@Rendicion_Fecha", rendicion_fecha);
                    _spCmdObj.Parameters.AddWithValue("@Id_Agente", id_agente);
                    _spCmdObj.Parameters.AddWithValue("@Observaciones", observaciones);
                    _spCmdObj.Parameters.AddWithValue("@Id_Empresa", id_empresa);
                    _spCmdObj.Parameters.AddWithValue("@FechaAsiento", fechaasiento);
                    _spCmdObj.Parameters.AddWithValue("@IdModulo", idmodulo);
                    _spCmdObj.Parameters.AddWithValue("@IdOperacion", idoperacion);
                    _spCmdObj.Parameters.AddWithValue("@N_AsientoGlobal", n_asientoglobal);
                    _spCmdObj.Parameters.AddWithValue("@N_AsientoPort", n_asientoport);
                    _spCmdObj.Parameters.AddWithValue("@IdComprobante", idcomprobante);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante", n_comprobante);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante_Letra", n_comprobante_letra);
                    _spCmdObj.Parameters.AddWithValue("@N_Comprobante_Sucursal", n_comprobante_sucursal);
                    _spCmdObj.Parameters.AddWithValue("@N_ComprobanteFiscal", n_comprobantefiscal);
                    _spCmdObj.Parameters.AddWithValue("@F_Comprobante", f_comprobante);
                    _spCmdObj.Parameters.AddWithValue("@F_Concertacion", f_concertacion);
                    _spCmdObj.Parameters.AddWithValue("@F_Vencimiento", f_vencimiento);
                    _spCmdObj.Parameters.AddWithValue("@idMonedaUC", idmonedauc);
                    _spCmdObj.Parameters.AddWithValue("@idMonedaOp", idmonedaop);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambioUC_MP", tipodecambiouc_mp);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambio", tipodecambio);
                    _spCmdObj.Parameters.AddWithValue("@TipodeCambio_Modo", tipodecambio_modo);
                    _spCmdObj.Parameters.AddWithValue("@Total_Terceros", total_terceros);
                    _spCmdObj.Parameters.AddWithValue("@Total_Propios", total_propios);
                    _spCmdObj.Parameters.AddWithValue("@Total_Valores", total_valores);
                    _spCmdObj.Parameters.AddWithValue("@Total_Salidas", total_salidas);
                    _spCmdObj.Parameters.AddWithValue("@Estado", estado);
                    _spCmdObj.Parameters.AddWithValue("@Id_Solicitud_Fondos_Header", id_solicitud_fondos_header);
                    // Each row is mapped as it is read, so a conversion error on any row abandons
                    // the whole result and ends in the catch.
                    dr = _spCmdObj.ExecuteReader();
                    while (dr.Read())
                    {
                        Rendicion_Cabecera r = loadRendicion_Cabecera(dr);
                        _List.Add(r);
                    }
                    // Returning from inside the using blocks disposes the command and connection
                    // first. The outer finally then closes the reader.
                    return _List;
                }
            }
            catch (Exception ex)
            {
                // Null here, against an empty list for no matches, is how callers can tell a
                // failed query from an empty result.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->SelectBy");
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
        /// Loads every header for the current company. The company comes from Program.IdEmpresa
        /// rather than an argument, so the result follows whichever company the program is set to
        /// at the time of the call. It returns an empty list for no rows and null on failure.
        /// </summary>
        public static List<Rendicion_Cabecera> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (var Connection = new SqlConnection(Program.CadenaConeccion))
                using (var _spCmdObj = new SqlCommand())
                {
                    Connection.Open();
                    var _List = new List<Rendicion_Cabecera>();
                    _spCmdObj.Connection = Connection;
                    _spCmdObj.CommandType = CommandType.StoredProcedure;
                    _spCmdObj.CommandText = "sp_Rendicion_CabeceraLoadAll";
                    _spCmdObj.CommandTimeout = 300;
                    // This is the only filter the procedure receives.
                    _spCmdObj.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    dr = _spCmdObj.ExecuteReader();
                    while (dr.Read())
                    {
                        Rendicion_Cabecera r = loadRendicion_Cabecera(dr);
                        _List.Add(r);
                    }
                    return _List;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->SelectAll");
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
        /// Deletes a header, but only after the monthly-close check on ComprasDA accepts
        /// fechaComprobante. Both steps share one open connection. If the check fails, its message
        /// is shown with a stop icon and -1 is returned without the delete procedure ever running.
        /// Otherwise the method returns ExecuteNonQuery's row count, and -1 on an exception.
        /// </summary>
        public static int DeleteById(decimal generadorid, int idUsuario, DateTime fechaComprobante)
        {
            try
            {
                using (var connection = new SqlConnection(Program.CadenaConeccion))
                {
                    connection.Open();
                    string strMensaje;
                    // The date checked is the one the caller passes, not one read from the stored
                    // header. The caller must therefore pass the record's own voucher date for the
                    // check to apply to the right period.
                    if (!ComprasDA.ControlCierresMensualesFechaComprobante(connection, fechaComprobante, out strMensaje))
                    {
                        System.Windows.Forms.MessageBox.Show(strMensaje, "Error", System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Stop);
                        return -1;
                    }
                    // The delete command is built only after the period check has passed.
                    using (var cmd = new SqlCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Rendicion_Cabecera_Del";
                        cmd.CommandTimeout = 300;
                        // The user id is passed to the procedure together with the header id.
                        cmd.Parameters.AddWithValue("@IdUsuario", idUsuario);
                        cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", generadorid);
                        SqlParameter _cuantos = cmd.CreateParameter();
                        _cuantos.ParameterName = "@Cuantos";
                        _cuantos.SqlDbType = SqlDbType.Decimal;
                        _cuantos.Direction = ParameterDirection.Output;
                        cmd.Parameters.Add(_cuantos);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->Rendicion_CabeceraDeleteById");
                return -1;
            }
        }

        /// <summary>
        /// Returns the header for generadorid, or null when no row comes back or an exception is
        /// caught.
        /// </summary>
        public static Rendicion_Cabecera selectById(decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (var Connection = new SqlConnection(Program.CadenaConeccion))
                using (var _spCmdObj = new SqlCommand())
                {
                    Connection.Open();
                    _spCmdObj.Connection = Connection;
                    _spCmdObj.CommandType = CommandType.StoredProcedure;
                    _spCmdObj.CommandText = "sp_Rendicion_CabeceraLoadByPrimaryKey";
                    _spCmdObj.CommandTimeout = 300;
                    _spCmdObj.Parameters.AddWithValue("@generadorid", generadorid);
                    dr = _spCmdObj.ExecuteReader();
                    // An if rather than a while, so only the first row is mapped even if the
                    // procedure returns several.
                    if (dr.Read())
                    {
                        Rendicion_Cabecera r = loadRendicion_Cabecera(dr);
                        return r;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->Rendicion_Cabecera");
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
        /// Runs the same procedure as selectById but only tests whether a first row exists. It
        /// never maps the row.
        /// </summary>
        public static bool existById(decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (var Connection = new SqlConnection(Program.CadenaConeccion))
                using (var _spCmdObj = new SqlCommand())
                {
                    Connection.Open();
                    _spCmdObj.Connection = Connection;
                    _spCmdObj.CommandType = CommandType.StoredProcedure;
                    _spCmdObj.CommandText = "sp_Rendicion_CabeceraLoadByPrimaryKey";
                    _spCmdObj.CommandTimeout = 300;
                    _spCmdObj.Parameters.AddWithValue("@generadorid", generadorid);
                    dr = _spCmdObj.ExecuteReader();
                    // Read returning true on the first row is enough to answer true.
                    if (dr.Read())
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->Rendicion_Cabecera");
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
        /// Builds a new entity from the reader's current row. Each property is set only when its
        /// column is not DBNull, so a null column leaves that property at its default. Every column
        /// named here must exist in the result set. A missing name makes the SqlDataReader indexer
        /// throw IndexOutOfRangeException, which the calling select then reports. The reader must
        /// already be positioned on a row by Read.
        /// </summary>
        public static Rendicion_Cabecera loadRendicion_Cabecera(SqlDataReader dr)
        {
            var r = new Rendicion_Cabecera();
            if (!Convert.IsDBNull(dr["generadorid"]))
            {
                // generadorid and Rendicion_Numero are converted to int, while the other numeric
                // columns stay decimal. Convert.ToInt32 rounds a fractional decimal to the nearest
                // even integer, for example 2.5 to 2. It throws OverflowException above
                // 2147483647.
                r.generadorid = Convert.ToInt32(dr["generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                r.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                r.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                r.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                r.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Rendicion_Numero"]))
            {
                r.Rendicion_Numero = Convert.ToInt32(dr["Rendicion_Numero"]);
            }
            if (!Convert.IsDBNull(dr["Rendicion_Fecha"]))
            {
                r.Rendicion_Fecha = Convert.ToDateTime(dr["Rendicion_Fecha"]);
            }
            if (!Convert.IsDBNull(dr["Id_Agente"]))
            {
                r.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            }
            if (!Convert.IsDBNull(dr["Observaciones"]))
            {
                // Text columns are taken through ToString, so a non-null value of any SQL type
                // still loads as its string form.
                r.Observaciones = dr["Observaciones"].ToString();
            }
            if (!Convert.IsDBNull(dr["Id_Empresa"]))
            {
                r.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]);
            }
            if (!Convert.IsDBNull(dr["FechaAsiento"]))
            {
                r.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]);
            }
            if (!Convert.IsDBNull(dr["IdModulo"]))
            {
                r.IdModulo = Convert.ToDecimal(dr["IdModulo"]);
            }
            if (!Convert.IsDBNull(dr["IdOperacion"]))
            {
                r.IdOperacion = Convert.ToDecimal(dr["IdOperacion"]);
            }
            if (!Convert.IsDBNull(dr["N_AsientoGlobal"]))
            {
                r.N_AsientoGlobal = Convert.ToDecimal(dr["N_AsientoGlobal"]);
            }
            if (!Convert.IsDBNull(dr["N_AsientoPort"]))
            {
                r.N_AsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]);
            }
            if (!Convert.IsDBNull(dr["IdComprobante"]))
            {
                r.IdComprobante = Convert.ToDecimal(dr["IdComprobante"]);
            }
            if (!Convert.IsDBNull(dr["N_Comprobante"]))
            {
                r.N_Comprobante = Convert.ToDecimal(dr["N_Comprobante"]);
            }
            if (!Convert.IsDBNull(dr["N_Comprobante_Letra"]))
            {
                r.N_Comprobante_Letra = dr["N_Comprobante_Letra"].ToString();
            }
            if (!Convert.IsDBNull(dr["N_Comprobante_Sucursal"]))
            {
                r.N_Comprobante_Sucursal = dr["N_Comprobante_Sucursal"].ToString();
            }
            if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"]))
            {
                r.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString();
            }
            if (!Convert.IsDBNull(dr["F_Comprobante"]))
            {
                r.F_Comprobante = Convert.ToDateTime(dr["F_Comprobante"]);
            }
            if (!Convert.IsDBNull(dr["F_Concertacion"]))
            {
                r.F_Concertacion = Convert.ToDateTime(dr["F_Concertacion"]);
            }
            if (!Convert.IsDBNull(dr["F_Vencimiento"]))
            {
                r.F_Vencimiento = Convert.ToDateTime(dr["F_Vencimiento"]);
            }
            if (!Convert.IsDBNull(dr["idMonedaUC"]))
            {
                r.idMonedaUC = Convert.ToDecimal(dr["idMonedaUC"]);
            }
            if (!Convert.IsDBNull(dr["idMonedaOp"]))
            {
                r.idMonedaOp = Convert.ToDecimal(dr["idMonedaOp"]);
            }
            if (!Convert.IsDBNull(dr["TipodeCambioUC_MP"]))
            {
                r.TipodeCambioUC_MP = Convert.ToDecimal(dr["TipodeCambioUC_MP"]);
            }
            if (!Convert.IsDBNull(dr["TipodeCambio"]))
            {
                r.TipodeCambio = Convert.ToDecimal(dr["TipodeCambio"]);
            }
            if (!Convert.IsDBNull(dr["TipodeCambio_Modo"]))
            {
                r.TipodeCambio_Modo = dr["TipodeCambio_Modo"].ToString();
            }
            if (!Convert.IsDBNull(dr["Total_Terceros"]))
            {
                r.Total_Terceros = Convert.ToDecimal(dr["Total_Terceros"]);
            }
            if (!Convert.IsDBNull(dr["Total_Propios"]))
            {
                r.Total_Propios = Convert.ToDecimal(dr["Total_Propios"]);
            }
            if (!Convert.IsDBNull(dr["Total_Valores"]))
            {
                r.Total_Valores = Convert.ToDecimal(dr["Total_Valores"]);
            }
            if (!Convert.IsDBNull(dr["Total_Salidas"]))
            {
                r.Total_Salidas = Convert.ToDecimal(dr["Total_Salidas"]);
            }
            if (!Convert.IsDBNull(dr["Estado"]))
            {
                r.Estado = Convert.ToDecimal(dr["Estado"]);
            }
            if (!Convert.IsDBNull(dr["Id_Solicitud_Fondos_Header"]))
            {
                r.Id_Solicitud_Fondos_Header = Convert.ToDecimal(dr["Id_Solicitud_Fondos_Header"]);
            }
            return r;
        }

        /// <summary>
        /// Writes a header inside the caller's transaction. insUpd 0 creates it, and any other
        /// value is passed through to the procedure as an update. New journal-entry numbers are
        /// drawn on every call, including updates. A booklet number is drawn only for a new header.
        /// Nothing here catches exceptions, so any failure reaches the caller, which can roll back
        /// the numbers and the header together.
        /// </summary>
        internal static decimal InsUpd(SqlTransaction transaction, Rendicion_Cabecera cabecera, decimal insUpd)
        {
            decimal numeroGral, numeroPort;
            // Drawn before the header command, because the header needs both numbers.
            GetNumerosAsientosIns(transaction, out numeroGral, out numeroPort);
            if (insUpd == 0)
            {
                // Only an insert replaces Rendicion_Numero. An update keeps the number already on
                // the entity. The voucher type 40 passed here is the same value sent below as
                // @IdComprobante and @IdOperacion.
                cabecera.Rendicion_Numero = Convert.ToInt32(GetNuevoNumeroTalonario(transaction, 40));
            }

            // The command is bound to both the transaction's connection and the transaction
            // itself. SqlClient refuses to execute a command on a connection with a pending local
            // transaction unless that transaction is assigned to it.
            using (var cmd = new SqlCommand("sp_Rendicion_Cabecera_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter outPut = cmd.CreateParameter();
                outPut.ParameterName = "@generadorid";
                outPut.Direction = ParameterDirection.Output;
                outPut.SqlDbType = SqlDbType.Decimal;
                cmd.Parameters.Add(outPut);

                cmd.Parameters.AddWithValue("@Ins_Upd", insUpd);
                cmd.Parameters.AddWithValue("@Creadopor", cabecera.Creadopor);
                // A single timestamp read once, so the creation and modification stamps sent are
                // the same instant.
                DateTime fecha = DateTime.Now;
                cmd.Parameters.AddWithValue("@Creadoel", fecha);
                cmd.Parameters.AddWithValue("@Modificadopor", cabecera.Modificadopor);
                cmd.Parameters.AddWithValue("@Modificadoel", fecha);
                cmd.Parameters.AddWithValue("@Rendicion_Numero", cabecera.Rendicion_Numero);
                cmd.Parameters.AddWithValue("@Rendicion_Fecha", cabecera.Rendicion_Fecha);
                cmd.Parameters.AddWithValue("@Observaciones", cabecera.Observaciones);
                cmd.Parameters.AddWithValue("@Id_Empresa", cabecera.Id_Empresa);
                // FechaAsiento, F_Comprobante, F_Concertacion and F_Vencimiento all take
                // Rendicion_Fecha. Any values the entity holds for these fields are not sent.
                cmd.Parameters.AddWithValue("@FechaAsiento", cabecera.Rendicion_Fecha);
                cmd.Parameters.AddWithValue("@Id_Agente", cabecera.Id_Agente);
                cmd.Parameters.AddWithValue("@IdModulo", 80);
                cmd.Parameters.AddWithValue("@IdOperacion", 40);
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", numeroGral);
                cmd.Parameters.AddWithValue("@N_AsientoPort", numeroPort);
                cmd.Parameters.AddWithValue("@IdComprobante", 40);
                // The rendition number doubles as the voucher number and the fiscal number.
                cmd.Parameters.AddWithValue("@N_Comprobante", cabecera.Rendicion_Numero);
                cmd.Parameters.AddWithValue("@N_Comprobante_Letra", "");
                cmd.Parameters.AddWithValue("@N_Comprobante_Sucursal", "");
                cmd.Parameters.AddWithValue("@N_ComprobanteFiscal", cabecera.Rendicion_Numero);
                cmd.Parameters.AddWithValue("@F_Comprobante", cabecera.Rendicion_Fecha);
                cmd.Parameters.AddWithValue("@F_Concertacion", cabecera.Rendicion_Fecha);
                cmd.Parameters.AddWithValue("@F_Vencimiento", cabecera.Rendicion_Fecha);
                // Currency, exchange-rate mode, status and funds-request link are fixed here
                // rather than taken from the entity. Only idMonedaOp and TipodeCambio come from
                // it.
                cmd.Parameters.AddWithValue("@idMonedaUC", 1);
                cmd.Parameters.AddWithValue("@idMonedaOp", cabecera.idMonedaOp);
                cmd.Parameters.AddWithValue("@TipodeCambioUC_MP", 1);
                cmd.Parameters.AddWithValue("@TipodeCambio", cabecera.TipodeCambio);
                cmd.Parameters.AddWithValue("@TipodeCambio_Modo", "Concertado");
                cmd.Parameters.AddWithValue("@Estado", 1);
                cmd.Parameters.AddWithValue("@Id_Solicitud_Fondos_Header", 0);
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
                // On an update the output id is ignored and the entity's existing generadorid is
                // returned. For example, insUpd 1 with generadorid 12 returns 12.
                if (insUpd == 0)
                    cabecera.generadorid = Convert.ToInt32(outPut.Value);
                return cabecera.generadorid;
            }
        }

        /// <summary>
        /// Draws a pair of journal-entry numbers for port 1 inside the caller's transaction and
        /// returns them through the out parameters. Both outputs are typed Decimal.
        /// </summary>
        internal static void GetNumerosAsientosIns(SqlTransaction transaction, out decimal numeroGral,
            out decimal numeroPort)
        {
            using (var cmd = new SqlCommand("sp_NumerosdeAsientos_Ins", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter outPutGral = cmd.CreateParameter();
                outPutGral.ParameterName = "@NumeroGral";
                outPutGral.Direction = ParameterDirection.Output;
                outPutGral.SqlDbType = SqlDbType.Decimal;
                SqlParameter TransaccionOut = cmd.CreateParameter();
                TransaccionOut.ParameterName = "@NumeroPort";
                TransaccionOut.Direction = ParameterDirection.Output;
                TransaccionOut.SqlDbType = SqlDbType.Decimal;
                // The two outputs are added before the @IdPort input. The parameters are bound by
                // name, so this order does not affect the call.
                cmd.Parameters.Add(outPutGral);
                cmd.Parameters.Add(TransaccionOut);
                cmd.Parameters.AddWithValue("@IdPort", 1);
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
                // These are unboxing casts. A DBNull output throws InvalidCastException, and
                // because there is no catch here it propagates to the caller's transaction.
                numeroGral = (decimal) outPutGral.Value;
                numeroPort = (decimal) TransaccionOut.Value;
            }
        }

        /// <summary>
        /// Draws the next booklet number for the given voucher type with port 1 and an empty letter
        /// and branch. The fiscal-number output is declared because the procedure's signature needs
        /// it, but its value is not read. Any failure is shown in a message box and thrown on, so the
        /// caller's transaction rolls back instead of saving a number of -1.
        /// </summary>
        internal static decimal GetNuevoNumeroTalonario(SqlTransaction transaction, decimal IdComprobante)
        {
            try
            {
                using (var cmd = new SqlCommand("sp_Talonarios_Ins", transaction.Connection, transaction))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    SqlParameter outPutNumero = cmd.CreateParameter();
                    outPutNumero.ParameterName = "@Numero";
                    outPutNumero.Direction = ParameterDirection.Output;
                    outPutNumero.SqlDbType = SqlDbType.Decimal;
                    SqlParameter outPutNumeroFiscal = cmd.CreateParameter();
                    outPutNumeroFiscal.ParameterName = "@NumeroFiscal";
                    outPutNumeroFiscal.Direction = ParameterDirection.Output;
                    // A variable-length output parameter needs an explicit Size, because SqlClient
                    // rejects a string output with size 0 at execution.
                    outPutNumeroFiscal.SqlDbType = SqlDbType.VarChar;
                    outPutNumeroFiscal.Size = 50;
                    cmd.Parameters.Add(outPutNumero);
                    cmd.Parameters.Add(outPutNumeroFiscal);
                    cmd.Parameters.AddWithValue("@IdPort", 1);
                    cmd.Parameters.AddWithValue("@IdComprobante", IdComprobante);
                    cmd.Parameters.AddWithValue("@Letra", "");
                    cmd.Parameters.AddWithValue("@Sucursal", "");
                    General.LogComunicacionSQL(cmd);
                    cmd.ExecuteNonQuery();
                    // A DBNull output throws inside the try block, so it ends up in the catch.
                    return (decimal) outPutNumero.Value;
                }
            }
            catch (Exception ex)
            {
                // The message box is shown first. The bare throw then rethrows the same exception
                // with its original stack trace.
                System.Windows.Forms.MessageBox.Show(ex.Message, "IngresoValoresDA->GetNumeroRendicion");
                throw;
            }
        }
    }
}
