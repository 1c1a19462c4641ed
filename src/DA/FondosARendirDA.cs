/*
 * Reads, lists, deletes and saves cash-out funds (a header plus its payment values) through SQL
 * Server stored procedures, and each public method opens its own connection from
 * Program.CadenaConeccion. Saves go through InsertarNuevoFondo or ActualizarFondo, which share one
 * transaction. Each detail value is checked against monthly closings, then the header date is
 * checked. After that the header is written, the values are written under the header id the header
 * procedure returns, and the accounting entry is generated last from that id. The private helpers
 * work only on the caller's transaction, and save failures reach the user as message boxes and a
 * false result rather than exceptions.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Data Access for Fondos a Rendir (Salidas de Caja)
    /// </summary>
    public class FondosARendirDA
    {
        /// <summary>
        /// Elimina un fondo a rendir
        /// </summary>
        /// <param name="generadorid">ID del fondo a eliminar</param>
        /// <returns>True si el procedimiento devuelve 0</returns>
        public static bool Del(decimal generadorid)
        {
            // Each call uses a fresh connection and no client-side transaction; the procedure gets
            // the fund id and the current user, and reports its result through the @Cuantos output
            // parameter.
            using (var contexto = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_Salidas_Caja_Cabecera_Del", contexto))
                {
                    contexto.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    var cuantos = new SqlParameter("@Cuantos", SqlDbType.Decimal);
                    cuantos.Direction = ParameterDirection.Output;
                    command.Parameters.Add(cuantos);
                    command.Parameters.AddWithValue("@Id_Salida_Cabecera", generadorid);
                    command.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                    command.ExecuteNonQuery();

                    // The output value is only filled in once ExecuteNonQuery has returned, so it
                    // must be read after the call; Convert.ToDecimal throws if @Cuantos comes back
                    // as NULL, so the caller gets an exception in that case rather than false.
                    var valor = Convert.ToDecimal(cuantos.Value);
                    return valor == 0;
                }
            }
        }

        /// <summary>
        /// Busca la cabecera de un fondo a rendir por ID
        /// </summary>
        /// <param name="generadorid">ID del fondo</param>
        /// <returns>Objeto FondoARendirHeader o null si no existe</returns>
        public static FondoARendirHeader BuscarHeader(decimal generadorid)
        {
            using (var contexto = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_Salidas_Caja_Cabecera_Buscar", contexto))
                {
                    contexto.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@generadorid", generadorid);

                    using (var reader = command.ExecuteReader())
                    {
                        // Only the first row of the result is read; any further rows are ignored.
                        if (reader.Read())
                        {
                            // The id passed in is copied onto the object rather than read from the
                            // row. Convert.ToString turns a NULL Carpeta or Observaciones into an
                            // empty string, while a NULL date or numeric column makes its
                            // conversion throw.
                            var header = new FondoARendirHeader
                            {
                                generadorid = generadorid,
                                FechaSalida = Convert.ToDateTime(reader["Salida_Fecha"]),
                                IdAgente = Convert.ToDecimal(reader["Id_Agente"]),
                                Carpeta = Convert.ToString(reader["Carpeta"]),
                                NroComprobante = Convert.ToDecimal(reader["N_Comprobante"]),
                                nroSalida = Convert.ToDecimal(reader["Salida_Numero"]),
                                Observaciones = Convert.ToString(reader["Observaciones"])
                            };
                            return header;
                        }
                        // No row means no fund with that id, so callers have to check for null
                        // before using the result.
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Busca el detalle de valores de un fondo a rendir
        /// </summary>
        /// <param name="IdHeader">ID del header</param>
        /// <returns>Lista de valores del fondo</returns>
        public static List<FondoARendirValor> BuscarDetalle(decimal IdHeader)
        {
            using (var contexto = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_Salidas_Caja_Valores_Buscar", contexto))
                {
                    contexto.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Id_Salida_Cabecera", IdHeader);

                    using (var reader = command.ExecuteReader())
                    {
                        // The list is created before reading, so a fund with no values gives an
                        // empty list, not null.
                        var listado = new List<FondoARendirValor>();
                        while (reader.Read())
                        {
                            // IdHeader comes from the argument, not the row. Every value is marked
                            // SinCambios, so ActualizarFondo writes it only if the editing code
                            // changes its Estado to Nuevo or Modificado.
                            var item = new FondoARendirValor
                            {
                                IdHeader = IdHeader,
                                generadorid = Convert.ToDecimal(reader["generadorid"]),
                                FormaPago = Convert.ToString(reader["Forma_Pago"]),
                                IdBanco = Convert.ToDecimal(reader["Id_Banco"]),
                                Banco = Convert.ToString(reader["Banco"]),
                                Numero = Convert.ToString(reader["Numero"]),
                                Fecha = Convert.ToDateTime(reader["Fecha"]),
                                Importe = Convert.ToDecimal(reader["Importe"]),
                                ImporteEstimado = Convert.ToDecimal(reader["ImporteEstimado"]),
                                Estado = ViewModels.Estado.SinCambios
                            };
                            listado.Add(item);
                        }
                        return listado;
                    }
                }
            }
        }

        /// <summary>
        /// Selecciona fondos a rendir con filtros
        /// </summary>
        /// <param name="Numero">Número del fondo</param>
        /// <param name="Desde">Fecha desde</param>
        /// <param name="Hasta">Fecha hasta</param>
        /// <param name="Importe">Importe a filtrar</param>
        /// <returns>DataTable con los resultados</returns>
        public static DataTable SeleccionarFondosARendir(string Numero, DateTime Desde, DateTime Hasta, string Importe)
        {
            using (var conexion = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_Salidas_Caja_Cabecera_Buscador_Sel", conexion))
                {
                    conexion.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    // Agent and operation filters are always sent as 0, and the company always
                    // comes from Program.IdEmpresa; Numero and Importe are passed on as the raw
                    // strings the caller supplies.
                    command.Parameters.AddWithValue("@Id_Agente", 0);
                    command.Parameters.AddWithValue("@Id_Operacion", 0);
                    command.Parameters.AddWithValue("@Numero", Numero);
                    command.Parameters.AddWithValue("@Desde", Desde);
                    command.Parameters.AddWithValue("@Hasta", Hasta);
                    command.Parameters.AddWithValue("@Importe", Importe);

                    // The connection is already open, so Fill leaves it open and the outer using
                    // closes it; the whole result set is loaded into memory.
                    using (var dataAdapter = new SqlDataAdapter(command))
                    {
                        var data = new DataTable();
                        dataAdapter.Fill(data);
                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Valida el cierre mensual por concepto
        /// </summary>
        private static bool ControlCierreMensual(FondoARendirValor valor, out string control, SqlTransaction transaction)
        {
            // Runs on the caller's connection and transaction. @Control is sized at 255 characters
            // for the message the procedure may return. The date sent is the current clock time,
            // not the fund's date; the callers check the fund's date separately through
            // ComprasDA.ControlCierresMensualesFechaAsiento.
            using (var command = new SqlCommand("sp_Control_CierresMensuales_Concepto", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                var controlparam = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                controlparam.Direction = ParameterDirection.Output;
                command.Parameters.Add(controlparam);
                var accesoparam = new SqlParameter("@Acceso", SqlDbType.Decimal);
                accesoparam.Direction = ParameterDirection.Output;
                command.Parameters.Add(accesoparam);
                command.Parameters.AddWithValue("@FechaCarga", DateTime.Now);
                command.Parameters.AddWithValue("@Forma_Pago", valor.FormaPago);
                command.Parameters.AddWithValue("@Id_Banco", valor.IdBanco);
                // A null IdNumero is sent as 0.
                command.Parameters.AddWithValue("@Numero_Cuenta_o_Cheque", valor.IdNumero ?? 0);
                command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                command.Parameters.AddWithValue("@IdCuenta_Otra", 0);
                command.ExecuteNonQuery();

                // Convert.ToString turns a NULL output into an empty string, so NULL and empty
                // both count as passing; any text is treated as a rejection, and the callers show
                // it to the user.
                control = Convert.ToString(controlparam.Value);
                return string.IsNullOrEmpty(control);
            }
        }

        /// <summary>
        /// Inserta o actualiza la cabecera del fondo
        /// </summary>
        private static void InsUpd(decimal InsUpd, decimal numeroSalida, decimal numeroGral, decimal numeroPort,
            FondoARendirHeader header, SqlTransaction transaction)
        {
            // Writes the header on the caller's transaction. The callers pass 0 as @Ins_Upd for a
            // new fund and the existing generadorid for an update. They pass the numbers obtained
            // from the numbering calls only on insert, and 0 for all three otherwise.
            using (var command = new SqlCommand("sp_Salidas_Caja_Cabecera_Ins_Upd", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                var generadorid = new SqlParameter("@generadorid", SqlDbType.Decimal);
                generadorid.Direction = ParameterDirection.Output;
                command.Parameters.Add(generadorid);
                command.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                command.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                // Created and modified user and time are both set on every call, whether it
                // inserts or updates.
                command.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                command.Parameters.AddWithValue("@Modificadopor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Modificadoel", DateTime.Now);
                command.Parameters.AddWithValue("@Salida_Numero", numeroSalida);
                command.Parameters.AddWithValue("@Salida_Fecha", header.FechaSalida);
                command.Parameters.AddWithValue("@Id_Agente", header.IdAgente);
                command.Parameters.AddWithValue("@Observaciones", header.Observaciones ?? "");
                command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                // The fund's date serves as the entry date and, below, as the voucher, agreement
                // and due dates too.
                command.Parameters.AddWithValue("@FechaAsiento", header.FechaSalida);
                command.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                command.Parameters.AddWithValue("@IdOperacion", 41);
                command.Parameters.AddWithValue("@N_AsientoGlobal", numeroGral);
                command.Parameters.AddWithValue("@N_AsientoPort", numeroPort);
                command.Parameters.AddWithValue("@IdComprobante", 41);
                // The voucher number and the fiscal voucher number both come from numeroSalida,
                // the second one as its ToString text, so on update both are sent as 0.
                command.Parameters.AddWithValue("@N_Comprobante", numeroSalida);
                command.Parameters.AddWithValue("@N_Comprobante_Letra", "");
                command.Parameters.AddWithValue("@N_Comprobante_Sucursal", "");
                command.Parameters.AddWithValue("@N_ComprobanteFiscal", numeroSalida.ToString());
                command.Parameters.AddWithValue("@F_Comprobante", header.FechaSalida);
                command.Parameters.AddWithValue("@F_Concertacion", header.FechaSalida);
                command.Parameters.AddWithValue("@F_Vencimiento", header.FechaSalida);
                // Currency ids and exchange rates are fixed at 1 with mode Concertado, so no
                // currency conversion is requested.
                command.Parameters.AddWithValue("@idMonedaUC", 1);
                command.Parameters.AddWithValue("@idMonedaOp", 1);
                command.Parameters.AddWithValue("@TipodeCambioUC_MP", 1);
                command.Parameters.AddWithValue("@TipodeCambio", 1);
                command.Parameters.AddWithValue("@TipodeCambio_Modo", "Concertado");
                command.Parameters.AddWithValue("@Carpeta", header.Carpeta);
                command.Parameters.AddWithValue("@Id_Solicitud_Fondos_Header", 0);
                command.ExecuteNonQuery();

                // The header object is changed in place to hold the id the procedure returns. The
                // detail writes and InsUpdAsiento read it afterwards, so this call must come
                // before them, and the object keeps this value even if the transaction is later
                // rolled back.
                header.generadorid = Convert.ToDecimal(generadorid.Value);
            }
        }

        /// <summary>
        /// Inserta o actualiza un registro de detalle
        /// </summary>
        private static void InsUpdDetalle(decimal InsUpd, decimal IdHeader, FondoARendirValor detalle, SqlTransaction transaction)
        {
            // Uses the same @Ins_Upd convention as the header: 0 inserts a value, and a value's
            // own generadorid updates it. IdHeader ties the row to its header.
            using (var command = new SqlCommand("sp_Salidas_Caja_Valores_Ins_Upd", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                command.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                command.Parameters.AddWithValue("@Modificadopor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Modificadoel", DateTime.Now);
                command.Parameters.AddWithValue("@Id_Salida_Cabecera", IdHeader);
                command.Parameters.AddWithValue("@Forma_Pago", detalle.FormaPago);
                command.Parameters.AddWithValue("@Id_Banco", detalle.IdBanco);
                // A null Numero is sent as an empty string, while FormaPago and the other fields
                // are sent as they are.
                command.Parameters.AddWithValue("@Numero", detalle.Numero ?? "");
                command.Parameters.AddWithValue("@Fecha", detalle.Fecha);
                command.Parameters.AddWithValue("@Importe", detalle.Importe);
                command.Parameters.AddWithValue("@ImporteEstimado", detalle.ImporteEstimado);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserta o actualiza el asiento contable
        /// </summary>
        private static void InsUpdAsiento(FondoARendirHeader header, SqlTransaction transaction)
        {
            // Only the header id is sent, so the entry procedure works from the header and values
            // already written in this transaction, which is why it has to run after both.
            using (var command = new SqlCommand("sp_Salidas_Caja_Asiento_Ins_Upd", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Id_Salida_Cabecera", header.generadorid);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserta un nuevo fondo a rendir con su detalle y asiento
        /// </summary>
        public static bool InsertarNuevoFondo(FondoARendirHeader header, IList<FondoARendirValor> detalle)
        {
            using (var contexto = new SqlConnection(Program.CadenaConeccion))
            {
                contexto.Open();
                using (var transaction = contexto.BeginTransaction())
                {
                    try
                    {
                        // Validar cierres mensuales
                        foreach (var valor in detalle)
                        {
                            var control = "";
                            // Values are checked one by one; the first rejection rolls back, shows
                            // the procedure's message and returns false before anything has been
                            // written.
                            if (!ControlCierreMensual(valor, out control, transaction))
                            {
                                transaction.Rollback();
                                MessageBox.Show(control, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }

                        // Validar cierre mensual general
                        string error;
                        // The fund's date is then checked against the general monthly closing,
                        // with the same rollback, message and false result on rejection.
                        if (!ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaSalida, out error))
                        {
                            transaction.Rollback();
                            MessageBox.Show(error, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                        // Obtener números
                        decimal numeroGral, numeroPort;
                        // Entry numbers and the next voucher number are requested only after both
                        // checks pass, on the same transaction. The literal 41 is the same value
                        // InsUpd sends as @IdOperacion and @IdComprobante.
                        Rendicion_CabeceraDA.GetNumerosAsientosIns(transaction, out numeroGral, out numeroPort);
                        var numeroSalida = Rendicion_CabeceraDA.GetNuevoNumeroTalonario(transaction, 41);

                        // Insertar header
                        InsUpd(0, numeroSalida, numeroGral, numeroPort, header, transaction);

                        // Insertar detalle
                        foreach (var item in detalle)
                        {
                            // Each value is inserted with @Ins_Upd 0 under the id that the header
                            // insert has just put into header.generadorid. An empty detail list
                            // still saves a header and its entry.
                            InsUpdDetalle(0, header.generadorid, item, transaction);
                        }

                        // Insertar asiento
                        InsUpdAsiento(header, transaction);

                        // Commit comes only after the entry is generated, so the header, its
                        // values and the entry are kept or discarded together.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The rollback can itself fail, for example on a broken connection. That
                        // failure is shown in its own message box, and the original error is still
                        // shown after it.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // The exception is not rethrown, so callers only see false and rely on the
                        // message boxes for the reason.
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Elimina un detalle de valor
        /// </summary>
        private static void DelDetalle(decimal generadorid, SqlTransaction transaction)
        {
            // Deletes one value by its own generadorid on the caller's transaction.
            using (var command = new SqlCommand("sp_Salidas_Caja_Valores_Del", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@generadorid", generadorid);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Actualiza un fondo a rendir existente
        /// </summary>
        public static bool ActualizarFondo(FondoARendirHeader header, IList<FondoARendirValor> detalle, List<decimal> idDetalleAEliminar)
        {
            using (var contexto = new SqlConnection(Program.CadenaConeccion))
            {
                contexto.Open();
                using (var transaction = contexto.BeginTransaction())
                {
                    try
                    {
                        // Validar cierres mensuales
                        foreach (var valor in detalle)
                        {
                            var control = "";
                            // Every value in the list is checked, including ones marked SinCambios
                            // that will not be written.
                            if (!ControlCierreMensual(valor, out control, transaction))
                            {
                                transaction.Rollback();
                                MessageBox.Show(control, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                return false;
                            }
                        }

                        // Validar cierre mensual general
                        string error;
                        if (!ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaSalida, out error))
                        {
                            transaction.Rollback();
                            MessageBox.Show(error, "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return false;
                        }

                        // Actualizar header
                        InsUpd(header.generadorid, 0, 0, 0, header, transaction);

                        // Eliminar detalles
                        foreach (var id in idDetalleAEliminar)
                        {
                            // Before this loop the header has been updated with its existing id
                            // and zero numbers. Removed values are deleted next, before new and
                            // modified ones are written. The ids here are value generadorid
                            // values, not header ids.
                            DelDetalle(id, transaction);
                        }

                        // Insertar/Actualizar detalles
                        foreach (var item in detalle)
                        {
                            // Nuevo values are inserted with @Ins_Upd 0 and Modificado ones are
                            // updated under their own generadorid. Any other state, such as
                            // SinCambios set by BuscarDetalle, is left untouched.
                            if (item.Estado == ViewModels.Estado.Nuevo)
                            {
                                InsUpdDetalle(0, header.generadorid, item, transaction);
                            }
                            else if (item.Estado == ViewModels.Estado.Modificado)
                            {
                                InsUpdDetalle(item.generadorid, header.generadorid, item, transaction);
                            }
                        }

                        // Insertar asiento
                        InsUpdAsiento(header, transaction);

                        // The entry procedure has just run again after the values changed and
                        // before commit, so it sees the final set of values inside the same
                        // transaction.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Same failure handling as InsertarNuevoFondo: try to roll back, report a
                        // rollback failure on its own, then show the original error and return
                        // false.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex1)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex1.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
        }
    }
}
