/*
 * Reads and writes SolicitudFondosHeader rows in SQL Server only through stored procedures,
 * opening one short-lived connection per call. Each method builds a stored-procedure command on
 * Program.CadenaConeccion with a 300-second timeout, passes it to General.LogComunicacionSQL, and
 * then executes it. Most filtered reads share sp_SolicitudFondosHeaderLoadDynamically and send
 * DBNull.Value in every slot not used as a filter. Rows handed back to callers are built by
 * loadSolicitudFondosHeader. Exceptions are caught inside each method and turned into a return
 * value: -1 for writes, null for selects, true for exist checks. No state is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

using System.Windows.Forms;

using Alpha.Util;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// All members are static and the class holds no fields. The connection string is read from
    /// Program.CadenaConeccion on each call, so a change to it applies from the next call on.
    /// Nothing is cached here: every select or exist call executes a command, and callers receive
    /// new entity objects each time.
    /// </summary>
    public static class SolicitudFondosHeaderDA
    {
        #region I/U
        public static int insert(Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader)
        {
            try
            {
                // Each call gets a new SqlConnection. The using blocks dispose the command and the
                // connection on every exit path, including the early return and thrown exceptions.
                // With ADO.NET's default pooling, disposing returns the physical connection to the
                // pool instead of tearing it down.
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        // The connection is opened before the command is configured. If Open
                        // throws, for example because the server cannot be reached, the logging
                        // call is never reached and the catch below reports the error.
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosHeaderInsert";
                        // 300 seconds is ten times the SqlCommand default of 30. A procedure that
                        // runs longer raises a timeout SqlException, which ends in the catch.
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        SqlParameter pGeneradorid = cmd.Parameters.Add("@Generadorid", SqlDbType.Int); pGeneradorid.Direction = ParameterDirection.Output;
                        // @Generadorid, added just above, is an output-only Int parameter, so no
                        // key is sent in and the procedure assigns it. The remaining inputs bind
                        // to the procedure's parameters by name, and AddWithValue infers each SQL
                        // type from the runtime .NET type of the property. A null reference here
                        // is not sent as SQL NULL: SqlClient treats a null Value as an omitted
                        // parameter, which fails unless the procedure declares a default for it.
                        cmd.Parameters.AddWithValue("@Creadopor", solicitudfondosheader.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", solicitudfondosheader.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", solicitudfondosheader.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", solicitudfondosheader.Modificadoel);
                        cmd.Parameters.AddWithValue("@IdEmpresa", solicitudfondosheader.IdEmpresa);
                        cmd.Parameters.AddWithValue("@Fecha", solicitudfondosheader.Fecha);
                        cmd.Parameters.AddWithValue("@IdAgenteCliente", solicitudfondosheader.IdAgenteCliente);
                        cmd.Parameters.AddWithValue("@Cliente", solicitudfondosheader.Cliente);
                        cmd.Parameters.AddWithValue("@IdOperador", solicitudfondosheader.IdOperador);
                        cmd.Parameters.AddWithValue("@Carpeta", solicitudfondosheader.Carpeta);
                        cmd.Parameters.AddWithValue("@Mercaderia", solicitudfondosheader.Mercaderia);
                        cmd.Parameters.AddWithValue("@Concepto", solicitudfondosheader.Concepto);
                        cmd.Parameters.AddWithValue("@Importe", solicitudfondosheader.Importe);
                        cmd.Parameters.AddWithValue("@IdAgenteProveedor", solicitudfondosheader.IdAgenteProveedor);
                        cmd.Parameters.AddWithValue("@Proveedor", solicitudfondosheader.Proveedor);
                        cmd.Parameters.AddWithValue("@FormaPago", solicitudfondosheader.FormaPago);
                        cmd.Parameters.AddWithValue("@Estado", solicitudfondosheader.Estado);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizo", solicitudfondosheader.IdOperadorAutorizo);
                        cmd.Parameters.AddWithValue("@FechaAutorizo", solicitudfondosheader.FechaAutorizo);
                        cmd.Parameters.AddWithValue("@NroValorFondo", solicitudfondosheader.NroValorFondo);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", solicitudfondosheader.IdOperadorAutorizoAduana);
                        cmd.Parameters.AddWithValue("@FechaAutorizoAduana", solicitudfondosheader.FechaAutorizoAduana);
                        cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", solicitudfondosheader.ImporteMonedaExtranjera);
                        cmd.Parameters.AddWithValue("@TipoCambio", solicitudfondosheader.TipoCambio);
                        cmd.Parameters.AddWithValue("@IdPresupuesto", solicitudfondosheader.IdPresupuesto);
                        // The ReturnValue direction captures the integer the procedure passes to
                        // RETURN, and SQL Server reports 0 when the procedure ends without an
                        // explicit RETURN. The parameter must be added before execution, and its
                        // Value is filled only after ExecuteNonQuery has finished.
                        SqlParameter pReturn = cmd.Parameters.Add("@Return", SqlDbType.Int); pReturn.Direction = ParameterDirection.ReturnValue;
                        // The command is passed to the logger after all parameters, including the
                        // output and return ones, have been added, and before it runs. The logged
                        // command is therefore exactly the one about to be sent.
                        General.LogComunicacionSQL(cmd);
                        // The rows-affected count is ignored here; only the return status and the
                        // output key decide the result.
                        cmd.ExecuteNonQuery();
                        //--------------------------- Fin Parametros ------------------------------------
                        if (Convert.ToInt32(pReturn.Value) > 0)
                        {
                            // Worked case: a RETURN of 1 or more lands here and -1 goes back to
                            // the caller. The entity's Generadorid keeps whatever it held before,
                            // and, unlike the exception path, no message is shown.
                            return -1;
                        }
                        // Worked case: RETURN 0 with @Generadorid set to 57 stores 57 in the
                        // entity and returns 57. If the procedure leaves the output NULL, Value is
                        // DBNull and Convert.ToInt32 throws InvalidCastException, which the catch
                        // turns into a message and -1.
                        solicitudfondosheader.Generadorid = Convert.ToInt32(pGeneradorid.Value);
                        return (int)solicitudfondosheader.Generadorid;
                    }
                }
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal, so the calling thread waits until the user closes the
                // box before -1 is returned. The caption joins the class name and the procedure's
                // purpose so the message can be traced to this method.
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SolicitudFondosHeaderInsert");
                return -1;
            }
        }

        /// <summary>
        /// Sends every field of the entity to sp_SolicitudFondosHeaderUpdate, including the
        /// creation fields Creadopor and Creadoel; which columns actually change is decided by the
        /// procedure. The row is identified by the entity's Generadorid, as filled in by insert or
        /// by loadSolicitudFondosHeader. Returns the count ExecuteNonQuery reports, or -1 after an
        /// exception.
        /// </summary>
        public static int update(Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader)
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
                        cmd.CommandText = "sp_SolicitudFondosHeaderUpdate";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", solicitudfondosheader.Generadorid);
                        // Here @Generadorid goes in as an ordinary input carrying the key of the
                        // row to change, unlike insert, where the same name is an output.
                        cmd.Parameters.AddWithValue("@Creadopor", solicitudfondosheader.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", solicitudfondosheader.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", solicitudfondosheader.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", solicitudfondosheader.Modificadoel);
                        cmd.Parameters.AddWithValue("@IdEmpresa", solicitudfondosheader.IdEmpresa);
                        cmd.Parameters.AddWithValue("@Fecha", solicitudfondosheader.Fecha);
                        cmd.Parameters.AddWithValue("@IdAgenteCliente", solicitudfondosheader.IdAgenteCliente);
                        cmd.Parameters.AddWithValue("@Cliente", solicitudfondosheader.Cliente);
                        cmd.Parameters.AddWithValue("@IdOperador", solicitudfondosheader.IdOperador);
                        cmd.Parameters.AddWithValue("@Carpeta", solicitudfondosheader.Carpeta);
                        cmd.Parameters.AddWithValue("@Mercaderia", solicitudfondosheader.Mercaderia);
                        cmd.Parameters.AddWithValue("@Concepto", solicitudfondosheader.Concepto);
                        cmd.Parameters.AddWithValue("@Importe", solicitudfondosheader.Importe);
                        cmd.Parameters.AddWithValue("@IdAgenteProveedor", solicitudfondosheader.IdAgenteProveedor);
                        cmd.Parameters.AddWithValue("@Proveedor", solicitudfondosheader.Proveedor);
                        cmd.Parameters.AddWithValue("@FormaPago", solicitudfondosheader.FormaPago);
                        cmd.Parameters.AddWithValue("@Estado", solicitudfondosheader.Estado);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizo", solicitudfondosheader.IdOperadorAutorizo);
                        cmd.Parameters.AddWithValue("@FechaAutorizo", solicitudfondosheader.FechaAutorizo);
                        cmd.Parameters.AddWithValue("@NroValorFondo", solicitudfondosheader.NroValorFondo);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", solicitudfondosheader.IdOperadorAutorizoAduana);
                        cmd.Parameters.AddWithValue("@FechaAutorizoAduana", solicitudfondosheader.FechaAutorizoAduana);
                        cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", solicitudfondosheader.ImporteMonedaExtranjera);
                        cmd.Parameters.AddWithValue("@TipoCambio", solicitudfondosheader.TipoCambio);
                        cmd.Parameters.AddWithValue("@IdPresupuesto", solicitudfondosheader.IdPresupuesto);
                        // No ReturnValue parameter is declared, so a status the update procedure
                        // sets with RETURN is not read, and only an exception counts as failure.
                        // ExecuteNonQuery reports the rows affected by the procedure's statements,
                        // or -1 when the procedure runs with SET NOCOUNT ON.
                        General.LogComunicacionSQL(cmd);
                        //--------------------------- Fin Parametros ------------------------------------
                        return (int)cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Same handling as insert: a modal message, then -1.
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SolicitudFondosHeaderUpDate");
                return -1;
            }
        }

        #endregion

        public static Alpha.Contable.Complementos.Entities.SolicitudFondosHeader selectFirstByIdEmpresa(decimal idempresa)
        {
            // The outer try also wraps the inner finally. It only sees exceptions that escape the
            // inner handler, such as one thrown by dr.Close or by MessageBox.Show, and it answers
            // null without showing anything.
            try
            {
                // Declared outside the inner try so the finally block can reach it and close the
                // reader on every path, including after an exception thrown while reading.
                SqlDataReader dr = null;
                Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            // The same dynamic-query procedure serves all of the ByIdEmpresa,
                            // ByConcepto and By methods. They differ only in which parameters get
                            // a real value instead of DBNull.Value.
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            // DBNull.Value, not C# null, is what sends SQL NULL. AddWithValue with
                            // null would leave the parameter without a value, and SqlClient would
                            // omit it from the call.
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            // idempresa is a decimal, so AddWithValue infers SqlDbType.Decimal,
                            // with precision and scale taken from the value itself.
                            cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Concepto", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            // ExecuteReader runs the procedure. The reader holds the connection
                            // until it is closed, which happens when the connection is disposed or
                            // in the finally.
                            dr = cmd.ExecuteReader();
                            // Only the first row is read. Worked case: if three rows match, the
                            // first is mapped and the other two are dropped when the reader
                            // closes; with no rows the variable stays null.
                            if (dr.Read())
                            {
                                solicitudfondosheader = loadSolicitudFondosHeader(dr);
                            }
                            // Returning from inside both using blocks disposes the command and the
                            // connection first; the finally's Close runs after that.
                            return solicitudfondosheader;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // selectFirstByConcepto shows this same caption.
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectFirstBySolicitudFondosHeader");
                    // After this return the finally block still runs and closes the reader if
                    // ExecuteReader had got that far.
                    return null;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// Returns every header the dynamic procedure yields for the company, in the procedure's
        /// order. An empty list means no rows matched; null means an exception was caught.
        /// </summary>
        public static List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> selectByIdEmpresa(decimal idempresa)
        {
            try
            {
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            // The list exists before the query runs, so a result with no rows
                            // returns it empty rather than null.
                            List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders = new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Concepto", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            dr = cmd.ExecuteReader();
                            // Each Read advances one row. loadSolicitudFondosHeader only reads the
                            // current row, so this loop alone controls how far the reader moves.
                            while (dr.Read())
                            {
                                // If mapping any row throws, the rows already added are discarded
                                // along with the list, and the caller gets null instead of a
                                // partial result.
                                Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = loadSolicitudFondosHeader(dr);
                                solicitudfondosheaders.Add(solicitudfondosheader);
                            }
                            return solicitudfondosheaders;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectBySolicitudFondosHeader");
                    return null;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return null; }
        }


        /// <summary>
        /// Reports whether the dynamic procedure yields at least one row for the company. No row is
        /// mapped; only the presence of a first row matters. An exception gives true, the same
        /// answer as a found row, so true does not by itself prove that a record exists.
        /// </summary>
        public static bool existByIdEmpresa(decimal idempresa)
        {
            // As in the select methods, the outer catch returns its result without a message; here
            // that result is true.
            try
            {
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders = new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Concepto", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            dr = cmd.ExecuteReader();
                            // Worked case: one or more matching rows give true, zero rows give
                            // false.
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
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->ExistBySolicitudFondosHeader");
                    return true;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return true; }
        }
		
        public static Alpha.Contable.Complementos.Entities.SolicitudFondosHeader selectFirstByConcepto(string concepto)
        {
            try
            {
                SqlDataReader dr = null;
                Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdEmpresa", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            // concepto is passed as given; AddWithValue infers NVarChar, with a
                            // size taken from the string's length. A null concepto leaves the
                            // parameter without a value, which is not the same as the DBNull.Value
                            // used for the unused filters.
                            cmd.Parameters.AddWithValue("@Concepto", concepto);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                solicitudfondosheader = loadSolicitudFondosHeader(dr);
                            }
                            return solicitudfondosheader;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectFirstBySolicitudFondosHeader");
                    return null;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return null; }
        }

        /// <summary>
        /// List form of selectFirstByConcepto: every row the dynamic procedure yields for this
        /// Concepto, with no company value sent. Returns an empty list when nothing matches and
        /// null on error.
        /// </summary>
        public static List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> selectByConcepto(string concepto)
        {
            try
            {
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders = new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdEmpresa", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Concepto", concepto);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            dr = cmd.ExecuteReader();
                            while (dr.Read())
                            {
                                Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = loadSolicitudFondosHeader(dr);
                                solicitudfondosheaders.Add(solicitudfondosheader);
                            }
                            return solicitudfondosheaders;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectBySolicitudFondosHeader");
                    return null;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return null; }
        }


        /// <summary>
        /// Existence check on Concepto alone, following the same rules as existByIdEmpresa. It
        /// returns false only when the query succeeds with no rows; a first row or any exception
        /// gives true.
        /// </summary>
        public static bool existByConcepto(string concepto)
        {
            try
            {
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders = new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdEmpresa", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Concepto", concepto);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            dr = cmd.ExecuteReader();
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
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->ExistBySolicitudFondosHeader");
                    return true;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return true; }
        }

        /// <summary>
        /// Combines the company and Concepto filters and returns the first row or null. Unlike the
        /// single-filter versions it has only one try level, so an exception thrown by the
        /// finally's Close would reach the caller.
        /// </summary>
        public static Alpha.Contable.Complementos.Entities.SolicitudFondosHeader selectFirstBy(decimal idempresa, string concepto)
        {
            SqlDataReader dr = null;
            Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                        // Both @IdEmpresa and @Concepto carry values here; how the procedure
                        // combines several non-null filters is decided inside
                        // sp_SolicitudFondosHeaderLoadDynamically.
                        cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                        cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Concepto", concepto);
                        cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                        cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                        cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                        cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            solicitudfondosheader = loadSolicitudFondosHeader(dr);
                        }
                        return solicitudfondosheader;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectFirstBy");
                return null;
            }
            finally { if (dr != null) dr.Close(); }
        }

        public static List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> selectBy(decimal idempresa, string carpeta, string concepto)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders = new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                        cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                        // carpeta and concepto are strings. A null for either is omitted from the
                        // call rather than sent as NULL, and the procedure's default for that
                        // parameter then applies, if it declares one.
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Concepto", concepto);
                        cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                        cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                        cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                        cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdPresupuesto", DBNull.Value);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        // Rows are added in reading order, so the list keeps the order the
                        // procedure returned.
                        while (dr.Read())
                        {
                            Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = loadSolicitudFondosHeader(dr);
                            solicitudfondosheaders.Add(solicitudfondosheader);
                        }
                        return solicitudfondosheaders;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectBy");
                return null;
            }
            finally { if (dr != null) dr.Close(); }
        }


        public static bool existBy(decimal idempresa, int idpresupuesto, string concepto)
        {
            try
            {
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders = new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                            cmd.CommandTimeout = 300;
                            //--------------------------------- Parametros ----------------------------------
                            cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                            cmd.Parameters.AddWithValue("@Fecha", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Concepto", concepto);
                            cmd.Parameters.AddWithValue("@Importe", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdAgenteProveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Proveedor", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FormaPago", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Estado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@NroValorFondo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaAutorizoAduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoCambio", DBNull.Value);
                            // idpresupuesto is an int. When a row is loaded, IdPresupuesto is read
                            // back as Int32 as well.
                            cmd.Parameters.AddWithValue("@IdPresupuesto", idpresupuesto);
                            //--------------------------- Fin Parametros ------------------------------------
                            General.LogComunicacionSQL(cmd);
                            dr = cmd.ExecuteReader();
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
                    MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->ExistBySolicitudFondosHeader");
                    return true;
                }
                finally { if (dr != null) dr.Close(); }
            }
            catch (Exception ex) { return true; }
        }

        /// <summary>
        /// Fully specified query: every parameter of the dynamic procedure gets a value from the
        /// arguments, and none is DBNull.Value. Value-type arguments such as DateTime and decimal
        /// are therefore always sent as values, never as NULL. Returns the matching rows in the
        /// procedure's order, an empty list when none match, or null on error.
        /// </summary>
        public static List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> selectBy(decimal generadorid,decimal creadopor,DateTime creadoel,decimal modificadopor,DateTime modificadoel,decimal idempresa,DateTime fecha,decimal idagentecliente,string cliente,decimal idoperador,string carpeta,string mercaderia,string concepto,decimal importe,decimal idagenteproveedor,string proveedor,decimal formapago,decimal estado,decimal idoperadorautorizo,DateTime fechaautorizo,string nrovalorfondo,decimal idoperadorautorizoaduana,DateTime fechaautorizoaduana,decimal importemonedaextranjera,decimal tipocambio, int idpresupuesto)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders=new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosHeaderLoadDynamically";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", creadopor);
                        // AddWithValue maps DateTime to SqlDbType.DateTime, whose range starts far
                        // later than DateTime.MinValue. An unset DateTime argument therefore
                        // raises an out-of-range exception when the command executes, which ends
                        // in the catch and a null result.
                        cmd.Parameters.AddWithValue("@Creadoel", creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
                        cmd.Parameters.AddWithValue("@IdEmpresa", idempresa);
                        cmd.Parameters.AddWithValue("@Fecha", fecha);
                        cmd.Parameters.AddWithValue("@IdAgenteCliente", idagentecliente);
                        cmd.Parameters.AddWithValue("@Cliente", cliente);
                        cmd.Parameters.AddWithValue("@IdOperador", idoperador);
                        cmd.Parameters.AddWithValue("@Carpeta", carpeta);
                        cmd.Parameters.AddWithValue("@Mercaderia", mercaderia);
                        cmd.Parameters.AddWithValue("@Concepto", concepto);
                        cmd.Parameters.AddWithValue("@Importe", importe);
                        cmd.Parameters.AddWithValue("@IdAgenteProveedor", idagenteproveedor);
                        cmd.Parameters.AddWithValue("@Proveedor", proveedor);
                        cmd.Parameters.AddWithValue("@FormaPago", formapago);
                        cmd.Parameters.AddWithValue("@Estado", estado);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizo", idoperadorautorizo);
                        cmd.Parameters.AddWithValue("@FechaAutorizo", fechaautorizo);
                        cmd.Parameters.AddWithValue("@NroValorFondo", nrovalorfondo);
                        cmd.Parameters.AddWithValue("@IdOperadorAutorizoAduana", idoperadorautorizoaduana);
                        cmd.Parameters.AddWithValue("@FechaAutorizoAduana", fechaautorizoaduana);
                        cmd.Parameters.AddWithValue("@ImporteMonedaExtranjera", importemonedaextranjera);
                        cmd.Parameters.AddWithValue("@TipoCambio", tipocambio);
                        // idpresupuesto is an int, so @IdPresupuesto is inferred as SqlDbType.Int,
                        // while every other numeric filter in this method is sent as Decimal.
                        cmd.Parameters.AddWithValue("@IdPresupuesto", idpresupuesto);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = loadSolicitudFondosHeader(dr);
                            solicitudfondosheaders.Add(solicitudfondosheader);
                        }
                        return solicitudfondosheaders;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectBy");
                return null;
            }
            finally { if (dr != null) dr.Close(); }
        }
                /// <summary>
                /// Loads every header for one company through sp_SolicitudFondosHeaderLoadAll. The
                /// company comes from Program.IdEmpresa rather than from an argument, so the result
                /// follows whatever that field holds at call time. Returns an empty list for no
                /// rows and null on error.
                /// </summary>
                public static List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader> solicitudfondosheaders=new List<Alpha.Contable.Complementos.Entities.SolicitudFondosHeader>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosHeaderLoadAll";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@IdEmpresa", Program.IdEmpresa);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        // Each row of the LoadAll result goes through the same mapper, so it must
                        // carry every column that loadSolicitudFondosHeader reads by name, the
                        // same shape as the dynamic procedure's rows.
                        while (dr.Read())
                        {
                            Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = loadSolicitudFondosHeader(dr);
                            solicitudfondosheaders.Add(solicitudfondosheader);
                        }
                        return solicitudfondosheaders;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SelectAll");
                return null;
            }
            finally { if (dr != null) dr.Close(); }
        }

        #region DeleteBy
        

        /// <summary>
        /// Deletes through sp_SolicitudFondosHeaderDelete by key. Returns the count ExecuteNonQuery
        /// reports for the procedure's statements, or -1 after an exception, following the same
        /// rules as update.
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
                        cmd.CommandText = "sp_SolicitudFondosHeaderDelete";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        return (int)cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SolicitudFondosHeaderDeleteById");
                return -1;
            }
        }
        #endregion

        #region SelectBy
        public static Alpha.Contable.Complementos.Entities.SolicitudFondosHeader selectById(int generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosHeaderLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        // If a row comes back it is mapped and returned at once; the using blocks
                        // and the finally close everything on the way out.
                        if (dr.Read())
                        {
                            Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = loadSolicitudFondosHeader(dr);
                            return solicitudfondosheader;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SolicitudFondosHeader");
                return null;
            }
            finally { if (dr != null) dr.Close(); }
        }
        #endregion

        #region ExistBy

        

        /// <summary>
        /// Runs the same lookup as selectById without mapping the row. It returns true when the
        /// procedure returns a row and false when it returns none; after an exception it shows the
        /// message and returns true.
        /// </summary>
        public static bool existById(decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // The primary-key procedure is used here rather than the dynamic one, so
                        // only the key decides the result.
                        cmd.CommandText = "sp_SolicitudFondosHeaderLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        //--------------------------------- Parametros ----------------------------------
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        //--------------------------- Fin Parametros ------------------------------------
                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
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
                MessageBox.Show(ex.Message, "SolicitudFondosHeaderDA->SolicitudFondosHeader");
                return true;
            }
            finally { if (dr != null) dr.Close(); }
        }

        #endregion

        /// <summary>
        /// Maps the reader's current row to a new entity. The caller must already have called Read
        /// and got true, and the reader stays on that row. Columns are looked up by name, so the
        /// result set must contain every name read here: a missing one makes the indexer throw
        /// IndexOutOfRangeException, which the calling method's catch turns into its error result.
        /// Extra columns are ignored.
        /// </summary>
        public static Alpha.Contable.Complementos.Entities.SolicitudFondosHeader loadSolicitudFondosHeader(SqlDataReader dr)
        {
            Alpha.Contable.Complementos.Entities.SolicitudFondosHeader solicitudfondosheader = new Alpha.Contable.Complementos.Entities.SolicitudFondosHeader();
            // Each column is checked for DBNull first. A NULL column leaves the property at
            // whatever value the new entity starts with, instead of throwing, since the Convert
            // methods cannot convert DBNull to a number or date.
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                // Convert.ToInt32 accepts any numeric column type. A decimal value is rounded to
                // the nearest integer with ties to even, so 12.5 becomes 12 and 13.5 becomes 14.
                solicitudfondosheader.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                // Creadopor and the other numeric columns, apart from Generadorid and
                // IdPresupuesto, are read as decimal, matching the decimal-typed arguments the
                // query methods send.
                solicitudfondosheader.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                // Convert.ToDateTime takes the boxed DateTime the reader returns for date and time
                // columns; a string column would instead be parsed using the current culture.
                solicitudfondosheader.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                solicitudfondosheader.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                solicitudfondosheader.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["IdEmpresa"]))
            {
                solicitudfondosheader.IdEmpresa = Convert.ToDecimal(dr["IdEmpresa"]);
            }
            if (!Convert.IsDBNull(dr["Fecha"]))
            {
                solicitudfondosheader.Fecha = Convert.ToDateTime(dr["Fecha"]);
            }
            if (!Convert.IsDBNull(dr["IdAgenteCliente"]))
            {
                solicitudfondosheader.IdAgenteCliente = Convert.ToDecimal(dr["IdAgenteCliente"]);
            }
            if (!Convert.IsDBNull(dr["Cliente"]))
            {
                // Text columns go through ToString, so a column of another type would still load,
                // as its default text form.
                solicitudfondosheader.Cliente = dr["Cliente"].ToString();
            }
            if (!Convert.IsDBNull(dr["IdOperador"]))
            {
                solicitudfondosheader.IdOperador = Convert.ToDecimal(dr["IdOperador"]);
            }
            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                solicitudfondosheader.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["Mercaderia"]))
            {
                solicitudfondosheader.Mercaderia = dr["Mercaderia"].ToString();
            }
            if (!Convert.IsDBNull(dr["Concepto"]))
            {
                solicitudfondosheader.Concepto = dr["Concepto"].ToString();
            }
            if (!Convert.IsDBNull(dr["Importe"]))
            {
                solicitudfondosheader.Importe = Convert.ToDecimal(dr["Importe"]);
            }
            if (!Convert.IsDBNull(dr["IdAgenteProveedor"]))
            {
                solicitudfondosheader.IdAgenteProveedor = Convert.ToDecimal(dr["IdAgenteProveedor"]);
            }
            if (!Convert.IsDBNull(dr["Proveedor"]))
            {
                solicitudfondosheader.Proveedor = dr["Proveedor"].ToString();
            }
            if (!Convert.IsDBNull(dr["FormaPago"]))
            {
                solicitudfondosheader.FormaPago = Convert.ToDecimal(dr["FormaPago"]);
            }
            if (!Convert.IsDBNull(dr["Estado"]))
            {
                solicitudfondosheader.Estado = Convert.ToDecimal(dr["Estado"]);
            }
            if (!Convert.IsDBNull(dr["IdOperadorAutorizo"]))
            {
                solicitudfondosheader.IdOperadorAutorizo = Convert.ToDecimal(dr["IdOperadorAutorizo"]);
            }
            if (!Convert.IsDBNull(dr["FechaAutorizo"]))
            {
                solicitudfondosheader.FechaAutorizo = Convert.ToDateTime(dr["FechaAutorizo"]);
            }
            if (!Convert.IsDBNull(dr["NroValorFondo"]))
            {
                solicitudfondosheader.NroValorFondo = dr["NroValorFondo"].ToString();
            }
            if (!Convert.IsDBNull(dr["IdOperadorAutorizoAduana"]))
            {
                solicitudfondosheader.IdOperadorAutorizoAduana = Convert.ToDecimal(dr["IdOperadorAutorizoAduana"]);
            }
            if (!Convert.IsDBNull(dr["FechaAutorizoAduana"]))
            {
                solicitudfondosheader.FechaAutorizoAduana = Convert.ToDateTime(dr["FechaAutorizoAduana"]);
            }
            if (!Convert.IsDBNull(dr["ImporteMonedaExtranjera"]))
            {
                solicitudfondosheader.ImporteMonedaExtranjera = Convert.ToDecimal(dr["ImporteMonedaExtranjera"]);
            }
            if (!Convert.IsDBNull(dr["TipoCambio"]))
            {
                solicitudfondosheader.TipoCambio = Convert.ToDecimal(dr["TipoCambio"]);
            }
            // IdPresupuesto is the only column besides Generadorid that is read as an int.
            if (!Convert.IsDBNull(dr["IdPresupuesto"]))
            {
                // Converting to Int32 throws an OverflowException for values outside the int
                // range. One such row makes the calling method return null for the whole query.
                solicitudfondosheader.IdPresupuesto = Convert.ToInt32(dr["IdPresupuesto"]);
            }
            // The returned entity holds no link to the reader, so the caller can keep it after the
            // reader and the connection are closed.
            return solicitudfondosheader;
        }    }
}
