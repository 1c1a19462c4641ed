/*
 * Data access for free-form accounting entries: lookups of accounts and banks, a search over
 * entries, loading one entry as a header plus debit and credit lines, and saving, updating,
 * deleting or closing periods. The reads each open their own connection. InsertarAsiento,
 * ActualizarAsiento and EliminarAsiento each open one connection and one transaction and pass that
 * transaction to the private helpers, so every statement of a save commits or rolls back together.
 * Each of these three first checks the entry date against the monthly close through ComprasDA.
 * They report failures to the user with MessageBox and return false instead of throwing.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using System;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public class AsientosDA
    {
        /// <summary>
        /// Returns the accounts available for entries of the current company, Program.IdEmpresa, as
        /// a DataTable. Fill leaves an already open connection open, and the using block closes it.
        /// </summary>
        public static DataTable CuentasAsientosSel()
        {
            using(SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using(SqlCommand cmd = new SqlCommand("sp_Cuentas_Asientos_Sel", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa",Program.IdEmpresa);
                    using(SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the bank list. Unlike the other lookups, it sends no company parameter.
        /// </summary>
        public static DataTable BancosAsientosSel()
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_BancosLoadAll", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;                  
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Searches entries with the given filters. Numero and Importe are passed as strings, and
        /// null becomes an empty string. The ids and dates are always sent as given; how the
        /// procedure treats an empty string or a zero id is not decided here.
        /// </summary>
        public static DataTable BuscadorAsientosLibres(decimal IdCuenta, decimal IdOperacion, string Numero,
                                                       DateTime desde, DateTime hasta, string Importe)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_AsientosLibres_Buscador_Sel", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@Id_Cuenta", IdCuenta);
                    cmd.Parameters.AddWithValue("@Id_Operacion", IdOperacion);
                    cmd.Parameters.AddWithValue("@Numero", Numero ?? "");
                    cmd.Parameters.AddWithValue("@Desde", desde);
                    cmd.Parameters.AddWithValue("@Hasta", hasta);
                    cmd.Parameters.AddWithValue("@Importe", Importe ?? "");
                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the header of entry NroAsiento for the current company from the first row only.
        /// Returns null when no row comes back, so callers must check for null before using the
        /// result.
        /// </summary>
        public static AsientoHeader AsientoHeaderSel(decimal NroAsiento)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_AsientosLibres_Header_Buscar", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@N_AsientoGlobal", NroAsiento);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            return new AsientoHeader
                            {
                                FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]),
                                NroComprobante = Convert.ToDecimal(dr["N_Comprobante"]),
                                Operacion = Convert.ToString(dr["Operacion"]),
                                NumeroAsiento = Convert.ToDecimal(dr["N_AsientoGlobal"]),
                                NumeroAsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]),
                                Titulo = Convert.ToString(dr["Titulo"]),
                            };
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the lines of entry NroAsiento and splits them by the sign of principal_orig. A
        /// positive amount goes to detalleDebe, and zero or a negative amount goes to detalleHaber.
        /// For example, amounts 150, -150 and 0 give one debit line and two credit lines. Both
        /// lists are created before the query, so an entry with no lines yields two empty lists,
        /// not null.
        /// </summary>
        public static void DetalleAsientoSel(decimal NroAsiento,
            out List<DetalleAsientoViewModel> detalleDebe,
            out List<DetalleAsientoViewModel> detalleHaber)
        {
            detalleDebe = new List<DetalleAsientoViewModel>();
            detalleHaber = new List<DetalleAsientoViewModel>();
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_AsientosLibres_Buscar", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@N_AsientoGlobal", NroAsiento);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            DetalleAsientoViewModel det = new DetalleAsientoViewModel();
                            // Loaded lines are marked SinCambios, so ActualizarAsiento skips them
                            // unless they are edited or the header changes.
                            det.Estado = Estado.SinCambios;
                            det.Generadorid = Convert.ToDecimal(dr["generadorid"]);
                            det.IdMonedaOp = Convert.ToDecimal(dr["idMonedaOp"]);
                            det.Moneda = Convert.ToString(dr["Moneda"]);
                            det.TipoCambio = Convert.ToDecimal(dr["TipodeCambio"]);
                            det.ModoTipoCambio = Convert.ToString(dr["TipodeCambio_Modo"]);
                            det.IdCuenta = Convert.ToDecimal(dr["IdCuenta"]);
                            det.NombreCuenta = Convert.ToString(dr["CuentaNombre"]);
                            det.Importe = Convert.ToDecimal(dr["principal_orig"]);
                            det.Observaciones = Convert.ToString(dr["Observaciones"]);
                            det.IdUnidadServicio = Convert.ToDecimal(dr["Id_Unidad_Servicio"]);
                            det.NombreAgente = Convert.ToString(dr["Nombre"]);
                            det.TipoOp = Convert.ToString(dr["Tipo_OP"]);
                            det.CondicionImp = Convert.ToDecimal(dr["Condicion_Imp"]);
                            if (det.Importe > 0)
                            {
                                detalleDebe.Add(det);
                            }
                            else
                            {
                                detalleHaber.Add(det);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a new entry inside one transaction in a fixed order: close check, new entry
        /// numbers, new voucher number, every debit line, every credit line, InsUpd, InsNroOP and
        /// then commit. Returns true after the commit. A rejected date or any exception returns
        /// false, and the rollback discards everything written in the transaction.
        /// </summary>
        public static bool InsertarAsiento(AsientoHeader header,
                                           IList<DetalleAsientoViewModel> detalleDebe,
                                           IList<DetalleAsientoViewModel> detalleHaber)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        decimal N_Asiento;
                        decimal N_Asiento_Port;

                        string mensaje;
                        // A date in a closed month rolls back before anything is written and shows
                        // the reason returned by ComprasDA.
                        if (!ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaAsiento, out mensaje))
                        {
                            transaction.Rollback();
                            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // The numbers are obtained through this transaction and set on the
                        // caller's header object before any line is written, because every line
                        // carries them. These assignments stay on the object even if the save
                        // later fails.
                        Rendicion_CabeceraDA.GetNumerosAsientosIns(transaction, out N_Asiento, out N_Asiento_Port);
                        header.NumeroAsiento = N_Asiento;
                        header.NumeroAsientoPort = N_Asiento_Port;

                        // The voucher number is obtained with the fixed argument 25. InsUpdDetalle
                        // sends the same value for @IdOperacion and @IdComprobante.
                        header.NroComprobante = Rendicion_CabeceraDA.GetNuevoNumeroTalonario(transaction, 25);

                        DetalleAsientoViewModel dt;
                        foreach (DetalleAsientoViewModel detalle in detalleDebe)
                        {
                            dt = detalle;
                            // Every line of a new entry is written with Ins_Upd 0.
                            InsUpdDetalle(0, header, dt, transaction);
                            // Only debit lines with a Numero also record a value in portfolio. A
                            // null or empty Numero skips that call.
                            if (!string.IsNullOrEmpty(dt.Numero))
                            {
                                InsUpdValoresEnCartera(0, header, dt, transaction);
                            }
                        }
                        // Credit lines never call InsUpdValoresEnCartera, whatever their Numero
                        // holds.
                        foreach (DetalleAsientoViewModel detalle in detalleHaber)
                        {
                            dt = detalle;
                            InsUpdDetalle(0, header, dt, transaction);                        
                        }
                        // Both calls follow all line writes and share the transaction, so they run
                        // against the lines just written. InsNroOP is called only here, not on
                        // update.
                        InsUpd(transaction, header.NumeroAsiento);
                        InsNroOP(transaction, header);
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // If Rollback itself fails, that error is shown first and then the
                        // original error. Either way the method returns false and the exception is
                        // not rethrown.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Updates an entry inside one transaction: close check, deletion of removed lines, rewrite
        /// of lines, InsUpd and then commit. Entry and voucher numbers are not drawn again; the
        /// header's existing values are reused. It returns true or false as InsertarAsiento does,
        /// but it calls neither InsUpdValoresEnCartera nor InsNroOP.
        /// </summary>
        public static bool ActualizarAsiento(AsientoHeader header,
                                             IList<DetalleAsientoViewModel> detalleDebe,
                                             IList<DetalleAsientoViewModel> detalleHaber,
                                             List<decimal> idDetalleAEliminar,
                                             bool headerModificado)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        string mensaje;
                        if (!ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaAsiento, out mensaje))
                        {
                            transaction.Rollback();
                            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        // Removed lines are deleted before the remaining lines are written. Each
                        // id in idDetalleAEliminar goes to sp_AsientosLibres_Del in turn, and an
                        // empty list deletes nothing.
                        foreach (decimal id in idDetalleAEliminar)
                        {
                            DelDetalle(transaction, id);
                        }
                        DetalleAsientoViewModel dt;
                        foreach (DetalleAsientoViewModel detalle in detalleDebe)
                        {
                            dt = detalle;
                            // In this class, header fields such as FechaAsiento and Titulo reach
                            // the database only as parameters of each line, so a changed header
                            // forces every line to be resent. Otherwise only Modificado and Nuevo
                            // lines are written, and SinCambios lines are skipped. Both branches
                            // pass the line's own Generadorid as @Ins_Upd, where InsertarAsiento
                            // passes 0.
                            if (headerModificado || dt.Estado == Estado.Modificado)
                            {
                                InsUpdDetalle(dt.Generadorid, header, dt, transaction);
                            }
                            else if (dt.Estado == Estado.Nuevo)
                            {
                                InsUpdDetalle(dt.Generadorid, header, dt, transaction);
                            }
                        }
                        // Credit lines follow the same rule as the debit lines above.
                        foreach (DetalleAsientoViewModel detalle in detalleHaber)
                        {
                            dt = detalle;
                            if (headerModificado || dt.Estado == Estado.Modificado)
                            {
                                InsUpdDetalle(dt.Generadorid, header, dt, transaction);
                            }
                            else if (dt.Estado == Estado.Nuevo)
                            {
                                InsUpdDetalle(dt.Generadorid, header, dt, transaction);
                            }
                        }

                        // As on insert, this follows all line writes, so it runs against the lines
                        // as they now stand in the transaction.
                        InsUpd(transaction, header.NumeroAsiento);

                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex2.Message,
                                "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

        }


        /// <summary>
        /// Deletes a whole entry through BorrarHeader in a transaction, after the same monthly
        /// close check on the header's date. Only NumeroAsiento and FechaAsiento of the header are
        /// used.
        /// </summary>
        public static bool EliminarAsiento(AsientoHeader header)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();
                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        string mensaje;
                        if (!ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaAsiento, out mensaje))
                        {
                            transaction.Rollback();
                            MessageBox.Show(mensaje, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        BorrarHeader(header.NumeroAsiento, transaction);
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Takes its connection from the caller's transaction, so it must be called with an open
        /// transaction that has not been committed.
        /// </summary>
        private static void BorrarHeader(decimal NroAsiento, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Asientos_Libres_Header_Del", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", NroAsiento);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs the period close for the current company between the two dates and passes the id of
        /// the results account. It uses no transaction and no message boxes, so errors from the
        /// procedure reach the caller as exceptions.
        /// </summary>
        public static void GenerarCierresPeriodos(DateTime fechaDesde, DateTime fechaHasta, decimal idCuentaResultados)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Procesar_Cierre_Todos"))
                {
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                    cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);
                    cmd.Parameters.AddWithValue("@IdCuentaResultado", idCuentaResultados);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes one line by its generadorid within the caller's transaction.
        /// </summary>
        private static void DelDetalle(SqlTransaction transaction, decimal id)
        {
            using (SqlCommand cmd = new SqlCommand("sp_AsientosLibres_Del", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@generadorid", id);
                cmd.ExecuteNonQuery();
            }
        }

        private static void InsUpdDetalle(decimal InsUpd, 
                                          AsientoHeader header, 
                                          DetalleAsientoViewModel detalle, 
                                          SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_AsientosLibres_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Empresa",Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@FechaAsiento", header.FechaAsiento);
                cmd.Parameters.AddWithValue("@IdModulo", 47);
                cmd.Parameters.AddWithValue("@IdOperacion", 25);
                cmd.Parameters.AddWithValue("@IdComprobante", 25);
                cmd.Parameters.AddWithValue("@N_Comprobante", header.NroComprobante);
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", header.NumeroAsiento);
                cmd.Parameters.AddWithValue("@N_AsientoPort", header.NumeroAsientoPort);
                // The line's IdMonedaOp and TipoCambio are each sent twice, under the UC and the
                // Op parameter names.
                cmd.Parameters.AddWithValue("@idMonedaUC", detalle.IdMonedaOp);
                cmd.Parameters.AddWithValue("@idMonedaOp", detalle.IdMonedaOp);
                cmd.Parameters.AddWithValue("@TipodeCambioUC_MP",detalle.TipoCambio);
                cmd.Parameters.AddWithValue("@TipodeCambio", detalle.TipoCambio);
                cmd.Parameters.AddWithValue("@TipodeCambio_Modo", detalle.ModoTipoCambio);
                cmd.Parameters.AddWithValue("@IdCuenta", detalle.IdCuenta);
                cmd.Parameters.AddWithValue("@principal_orig", detalle.Importe);
                cmd.Parameters.AddWithValue("@Observaciones", detalle.Observaciones);
                cmd.Parameters.AddWithValue("@Id_Unidad_Servicio", detalle.IdUnidadServicio);
                // Only TipoOp is turned from null into an empty string. Observaciones,
                // ModoTipoCambio and Titulo are passed as they are.
                cmd.Parameters.AddWithValue("@Tipo_Op", detalle.TipoOp ?? "");
                cmd.Parameters.AddWithValue("@Condicion_Imp", detalle.CondicionImp);
                cmd.Parameters.AddWithValue("@Titulo", header.Titulo);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sends one debit line that has a Numero to sp_Valores_En_Cartera_Ins_Upd, with Id_Banco,
        /// Numero, FechaValor, currency and amount taken from the line. The received-voucher id is
        /// fixed at 0 and A_La_Orden at "No". InsertarAsiento calls it only with Ins_Upd 0.
        /// </summary>
        private static void InsUpdValoresEnCartera(decimal InsUpd,
                                          AsientoHeader header,
                                          DetalleAsientoViewModel detalle,
                                          SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Valores_En_Cartera_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Modulo", 47);
                cmd.Parameters.AddWithValue("@Id_Banco", detalle.Id_Banco);
                cmd.Parameters.AddWithValue("@Numero", detalle.Numero);
                cmd.Parameters.AddWithValue("@Fecha", detalle.FechaValor);
                cmd.Parameters.AddWithValue("@Id_Moneda", detalle.IdMonedaOp);
                cmd.Parameters.AddWithValue("@Importe", detalle.Importe);
                cmd.Parameters.AddWithValue("@Id_Agente_Asiento", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Comp_Recibido", 0);
                cmd.Parameters.AddWithValue("@A_La_Orden", "No");
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Runs a procedure keyed only by N_AsientoGlobal within the caller's transaction.
        /// InsertarAsiento and ActualizarAsiento both call it after all line writes.
        /// </summary>
        private static void InsUpd(SqlTransaction transaction, decimal NroAsiento)
        {
            using (SqlCommand cmd = new SqlCommand("sp_AsientosLibres_Asiento_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", NroAsiento);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sends the entry's NumeroAsientoPort with the fixed Tipo_Op text "1 Libre". Only
        /// InsertarAsiento calls it.
        /// </summary>
        private static void InsNroOP(SqlTransaction transaction, AsientoHeader header)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Asientos_Libres_Ins_N_OP", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@N_AsientoPort", header.NumeroAsientoPort);
                cmd.Parameters.AddWithValue("@Tipo_Op", "1 Libre");
                cmd.ExecuteNonQuery();
            }
        }
    }
}
