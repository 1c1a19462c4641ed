/*
 * Reads and writes supplier payment records (a header, the vouchers it settles and the payment
 * instruments used) through SQL Server stored procedures, and computes the withholdings for a
 * payment. The read methods each open their own connection and map reader rows onto view models.
 * InsertarPago runs every write inside one transaction: it validates each payment instrument and
 * the entry date, recomputes withholdings, obtains entry and voucher numbers, then writes the
 * header before its detail and value rows, because those rows need the header id that the header
 * insert returns. CalcularRetenciones can also be called on its own, and stages the selected
 * vouchers in a per-user temporary table before asking the database for the amounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Stateless data-access class: every member is static, and the only shared inputs are the
    /// connection string, company id and user id read from Program on each call.
    /// </summary>
    public class PagosDA
    {
        /// <summary>
        /// Returns the unpaid vouchers of one agent for the given income type, one view model per
        /// result row, in the order the procedure returns them; no rows gives an empty list, never
        /// null.
        /// </summary>
        public static List<DetallePagoViewModel> ImpagosSel(int IdAgente, short TipoIngreso)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Impagos_Pagos_Sel", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Agente", IdAgente);
                    // Full access is always requested here; the caller cannot narrow it.
                    cmd.Parameters.AddWithValue("@Full_Access", 1);
                    cmd.Parameters.AddWithValue("@Compra_Tipo_Ingreso", TipoIngreso);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var data = new List<DetallePagoViewModel>();

                        while (dr.Read())
                        {
                            // Row mapping is shared through CargarDetallePago so every unpaid item
                            // starts visible in the grid and marked unchanged.
                            data.Add(CargarDetallePago(dr));
                        }

                        return data;
                    }
                }
            }
        }

        /// <summary>
        /// Loads the header of one saved payment by its id, or returns null when the procedure
        /// yields no row; only the first row is read.
        /// </summary>
        public static Pagos_Header HeaderSel(decimal generadorid)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Header_Sel", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            // The id is copied from the argument rather than read from the row. A
                            // NULL in any of these columns makes the matching Convert call throw,
                            // so the procedure must return every field filled.
                            return new Pagos_Header()
                            {
                                Generadorid = generadorid,
                                FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]),
                                FechaOrdenPago = Convert.ToDateTime(dr["F_Comprobante"]),
                                IdAgente = Convert.ToInt32(dr["Id_Agente_Asiento"]),
                                Letra = Convert.ToString(dr["N_Comprobante_Letra"]),
                                Sucursal = Convert.ToString(dr["N_Comprobante_Sucursal"]),
                                Numero = Convert.ToDecimal(dr["N_Comprobante"]),
                                Observaciones = Convert.ToString(dr["Observaciones"]),
                                RetencionGanancias = Convert.ToDecimal(dr["IG_Retenc_orig"]),
                                RetencionIIBB = Convert.ToDecimal(dr["IIBB_Retenc_orig"]),
                                RetencionIVA = Convert.ToDecimal(dr["IVA_Retenc_orig"]),
                                TipoIngreso = Convert.ToInt16(dr["Tipo_Ingreso"])
                            };
                        }

                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the payment instruments (cash, cheques, transfers and so on) stored for one
        /// payment header; the parameter is named Generadorid but is sent as the header id. Returns
        /// an empty list when there are none.
        /// </summary>
        public static List<RendicionValoresViewModel> PagosValoresSel(decimal Generadorid)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Valores_Sel", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Pagos_Header", Generadorid);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        List<RendicionValoresViewModel> valores = new List<RendicionValoresViewModel>();
                        while (dr.Read())
                        {
                            RendicionValoresViewModel valor = new RendicionValoresViewModel();
                            valor.FormaPago = Convert.ToString(dr["Forma_Pago"]);
                            valor.NombreBanco = Convert.ToString(dr["Banco"]);
                            valor.Numero = Convert.ToString(dr["Numero"]);
                            valor.Fecha = Convert.ToDateTime(dr["Fecha"]);
                            valor.Importe = Convert.ToDecimal(dr["Importe"]);
                            valor.IdMoneda = Convert.ToInt32(dr["Id_Moneda"]);
                            valores.Add(valor);
                        }
                        return valores;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the vouchers already applied by a saved payment. Unlike CargarDetallePago, it does
        /// not fill Generadorid, FechaVencimiento, grid visibility or state, so those keep their
        /// defaults on these objects.
        /// </summary>
        public static List<DetallePagoViewModel> PagosDetailSel(decimal Generadorid)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Detail_Sel", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Pagos_Header", Generadorid);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        List<DetallePagoViewModel> detalles = new List<DetallePagoViewModel>();
                        while (dr.Read())
                        {
                            DetallePagoViewModel detalle = new DetallePagoViewModel();
                            detalle.NombreComprobante = Convert.ToString(dr["ComprobanteNombre"]);
                            detalle.NumeroComprobante = Convert.ToString(dr["N_ComprobanteFiscal"]);
                            detalle.Total = Convert.ToDecimal(dr["Total"]);
                            detalle.SubTotal = Convert.ToDecimal(dr["principal_orig"]);
                            detalle.Iva = Convert.ToDecimal(dr["IVA_Gral_orig"]);
                            detalle.PercepcionIVA = Convert.ToDecimal(dr["IVA_Perc_orig"]);
                            detalle.PercepcionIIBB = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
                            detalle.Ganancias = Convert.ToDecimal(dr["IG_Perc_orig"]);
                            detalles.Add(detalle);
                        }
                        return detalles;
                    }
                }
            }
        }

        /// <summary>
        /// Maps the current reader row to a detail view model for the unpaid-items grid; the reader
        /// must already be positioned on a row and expose every column named here, otherwise the
        /// indexer throws.
        /// </summary>
        private static DetallePagoViewModel CargarDetallePago(SqlDataReader dr)
        {
            return new DetallePagoViewModel()
            {
                Generadorid = Convert.ToDecimal(dr["generadorid"]),
                FechaVencimiento = Convert.ToDateTime(dr["F_Vencimiento"]),
                NombreComprobante = Convert.ToString(dr["ComprobanteNombre"]),
                NumeroComprobante = Convert.ToString(dr["N_ComprobanteFiscal"]),
                Total = Convert.ToDecimal(dr["Total"]),
                SubTotal = Convert.ToDecimal(dr["principal_orig"]),
                Iva = Convert.ToDecimal(dr["IVA_Gral_orig"]),
                PercepcionIVA = Convert.ToDecimal(dr["IVA_Perc_orig"]),
                PercepcionIIBB = Convert.ToDecimal(dr["IIBB_Perc_orig"]),
                Ganancias = Convert.ToDecimal(dr["IG_Perc_orig"]),
                VisibleEnGrillaImpagos = true,
                Estado = Estado.SinCambios
            };
        }

        /// <summary>
        /// Reserves the next voucher number for the given voucher type, letter and branch inside
        /// the caller's transaction, so a rollback also discards the reservation, and returns the
        /// numeric part.
        /// </summary>
        public static decimal InsertarNumeroComprobante(int IdComprobante, string Letra, string Sucursal, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Talonarios_Ins", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;

                // Output parameters carry the reserved number back; only @Numero is read after
                // execution.
                SqlParameter out_Numero = new SqlParameter("@Numero", SqlDbType.Decimal);
                out_Numero.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(out_Numero);

                SqlParameter out_NumeroFiscal = new SqlParameter("@NumeroFiscal", SqlDbType.VarChar, 50);
                out_NumeroFiscal.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(out_NumeroFiscal);

                cmd.Parameters.AddWithValue("@IdPort", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@IdComprobante", IdComprobante);
                cmd.Parameters.AddWithValue("@Letra", Letra);
                // The branch goes through decimal to drop leading zeros: "0003" becomes 3 and is
                // sent as "3". A non-numeric branch throws FormatException here, which
                // InsertarPago's catch turns into a rollback.
                cmd.Parameters.AddWithValue("@Sucursal", Convert.ToDecimal(Sucursal).ToString());
                cmd.ExecuteNonQuery();

                return Convert.ToDecimal(out_Numero.Value);
            }
        }

        /// <summary>
        /// Asks the database whether the monthly close blocks this payment instrument. Returns true
        /// when allowed; otherwise false, with the blocking message in control.
        /// </summary>
        private static bool ControlCierreMensual(RendicionValoresViewModel valor, out string control, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Control_CierresMensuales_Concepto", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;

                SqlParameter out_Control = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                out_Control.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(out_Control);

                SqlParameter out_Acceso = new SqlParameter("@Acceso", SqlDbType.Decimal);
                out_Acceso.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(out_Acceso);

                // The check uses the current clock time, not the payment's entry date; the entry
                // date is checked separately in InsertarPago.
                cmd.Parameters.AddWithValue("@FechaCarga", DateTime.Now);
                cmd.Parameters.AddWithValue("@Forma_Pago", valor.FormaPago);
                // A missing bank id or account/cheque number is sent as 0 rather than NULL.
                cmd.Parameters.AddWithValue("@Id_Banco", valor.IdBanco ?? 0);
                cmd.Parameters.AddWithValue("@Numero_Cuenta_o_Cheque", valor.IdNumero ?? 0);
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@IdCuenta_Otra", valor.IdCuenta);

                cmd.ExecuteNonQuery();

                control = Convert.ToString(out_Control.Value);
                // Convert.ToString turns a NULL output into an empty string, so both NULL and ""
                // count as no objection.
                return (string.IsNullOrEmpty(control));
            }
        }

        /// <summary>
        /// Saves a new payment atomically and returns true on success. On a validation failure or
        /// any exception it rolls back, shows a message box and returns false, so callers only see
        /// the bool and never an exception from the write steps.
        /// </summary>
        public static bool InsertarPago(Pagos_Header header, IList<RendicionValoresViewModel> valores, IList<DetallePagoViewModel> compAImputar)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();

                using (SqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        string control = "";

                        // Every instrument is checked before anything is written, so a blocked one
                        // stops the save with no rows inserted; the first failure ends the loop.
                        foreach (RendicionValoresViewModel valor in valores)
                        {
                            if (!ControlCierreMensual(valor, out control, transaction))
                            {
                                transaction.Rollback();
                                MessageBox.Show(control, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return false;
                            }
                        }

                        // After the instruments pass, the entry date itself must also fall in an
                        // open period.
                        if (!ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaAsiento, out control))
                        {
                            transaction.Rollback();
                            MessageBox.Show(control, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return false;
                        }

                        decimal retencionIVA;
                        decimal retencionIIBB;
                        decimal retencionGanancias;

                        // Withholdings are recomputed here with temporal false (calculation flag
                        // 2), overwriting whatever the header carried from the screen. This call
                        // opens its own connection, so its temporary rows are written outside this
                        // transaction.
                        CalcularRetenciones(header.IdAgente, header.FechaAsiento, compAImputar, out retencionIVA, out retencionIIBB, out retencionGanancias, false);

                        header.RetencionIVA = retencionIVA;
                        header.RetencionIIBB = retencionIIBB;
                        header.RetencionGanancias = retencionGanancias;

                        decimal nroAsientoGral;
                        decimal nroAsientoPort;

                        // Entry numbers are drawn inside the transaction and stored on the header
                        // because InsUpd sends them with the header row.
                        Rendicion_CabeceraDA.GetNumerosAsientosIns(transaction, out nroAsientoGral, out nroAsientoPort);

                        header.NroAsientoGral = nroAsientoGral;
                        header.NroAsientoPort = nroAsientoPort;

                        // Voucher type 20 is used both here and in InsUpd, so the reserved number
                        // and the stored header refer to the same series.
                        decimal nroComprobante = InsertarNumeroComprobante(20, header.Letra, header.Sucursal.ToString(), transaction);

                        header.Numero = nroComprobante;

                        // Must run before the detail and value inserts: it sets header.Generadorid
                        // from the procedure's output, and both loops below link their rows
                        // through that id.
                        InsUpd(0, header, transaction);

                        foreach (DetallePagoViewModel detalle in compAImputar)
                        {
                            InsUpdDetalle(0, header, detalle, transaction);
                        }

                        foreach (RendicionValoresViewModel valor in valores)
                        {
                            InsUpdValor(0, header, valor, transaction);
                        }

                        // Runs last, once the header, details and values exist, passing the header
                        // id and the three recomputed withholdings.
                        AsientoComprob(header, transaction);

                        transaction.Commit();

                        return true;

                    }
                    catch (Exception ex)
                    {
                        // Rollback itself can throw, for example when the connection is already
                        // broken; that failure is reported separately so the original error
                        // message is still shown afterwards.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception e)
                        {
                            MessageBox.Show("Error al hacer rollback: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts or updates the payment header (mode 0 is what InsertarPago passes) and writes
        /// the new id back into header.Generadorid. Module, operation and voucher type are fixed
        /// values, currency and exchange rate are fixed at 1, and voucher totals are sent as 0;
        /// only the three withholdings carry amounts at this level.
        /// </summary>
        private static void InsUpd(int InsUpd, Pagos_Header header, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Pagos_Header_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter out_GeneradorId = new SqlParameter("@Generadorid", SqlDbType.Decimal);
                out_GeneradorId.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(out_GeneradorId);
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Agente_Asiento", header.IdAgente);
                cmd.Parameters.AddWithValue("@FechaAsiento", header.FechaAsiento);
                cmd.Parameters.AddWithValue("@IdModulo", 39);
                cmd.Parameters.AddWithValue("@IdOperacion", 20);
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", header.NroAsientoGral);
                cmd.Parameters.AddWithValue("@N_AsientoPort", header.NroAsientoPort);
                cmd.Parameters.AddWithValue("@IdComprobante", 20);
                cmd.Parameters.AddWithValue("@N_Comprobante", header.Numero);
                cmd.Parameters.AddWithValue("@N_Comprobante_Letra", header.Letra);
                // Stored with leading zeros removed, as in InsertarNumeroComprobante: "0003" is
                // sent as "3".
                cmd.Parameters.AddWithValue("@N_Comprobante_Sucursal", Convert.ToDecimal(header.Sucursal).ToString());
                // The fiscal number is plain concatenation with no separators or padding: letter
                // "A", branch "0003" and number 125 give "A0003125". Unlike the column above, the
                // branch keeps its zeros here.
                cmd.Parameters.AddWithValue("@N_ComprobanteFiscal", header.Letra + header.Sucursal + header.Numero);
                cmd.Parameters.AddWithValue("@F_Comprobante", header.FechaOrdenPago);
                cmd.Parameters.AddWithValue("@idMonedaUC", 1);
                cmd.Parameters.AddWithValue("@idMonedaOp", 1);
                cmd.Parameters.AddWithValue("@TipodeCambioUC_MP", 1);
                cmd.Parameters.AddWithValue("@TipodeCambio", 1);
                cmd.Parameters.AddWithValue("@TipodeCambio_Modo", "Concertado");
                cmd.Parameters.AddWithValue("@Observaciones", header.Observaciones);
                cmd.Parameters.AddWithValue("@Total", 0);
                cmd.Parameters.AddWithValue("@principal_orig", 0);
                cmd.Parameters.AddWithValue("@IVA_Gral_orig", 0);
                cmd.Parameters.AddWithValue("@IVA_Perc_orig", 0);
                cmd.Parameters.AddWithValue("@IIBB_Perc_orig", 0);
                cmd.Parameters.AddWithValue("@IG_Perc_orig", 0);
                cmd.Parameters.AddWithValue("@Desc_Com_orig", 0);
                cmd.Parameters.AddWithValue("@Desc_Fin_orig", 0);
                cmd.Parameters.AddWithValue("@IVA_Retenc_orig", header.RetencionIVA);
                cmd.Parameters.AddWithValue("@IIBB_Retenc_orig", header.RetencionIIBB);
                cmd.Parameters.AddWithValue("@IG_Retenc_orig", header.RetencionGanancias);
                cmd.Parameters.AddWithValue("@Condicion_Imp", 1);
                cmd.Parameters.AddWithValue("@IIBB_Perc_BsAs_orig", 0);
                cmd.Parameters.AddWithValue("@EstadoRendicion", 1);
                cmd.Parameters.AddWithValue("@id_cliente", 0);
                cmd.Parameters.AddWithValue("@Carpeta", "");
                cmd.Parameters.AddWithValue("@Tipo_Ingreso", header.TipoIngreso);
                cmd.ExecuteNonQuery();

                header.Generadorid = Convert.ToDecimal(out_GeneradorId.Value);
            }
        }

        /// <summary>
        /// Writes one applied voucher under the header, linking it by header.Generadorid, so it
        /// needs InsUpd to have run first. Per-line withholdings are sent as 0 because withholdings
        /// are held on the header.
        /// </summary>
        private static void InsUpdDetalle(int InsUpd, Pagos_Header header, DetallePagoViewModel detalle, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Pagos_Detail_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Pagos_Header", header.Generadorid);
                cmd.Parameters.AddWithValue("@Id_Comprobante_Header", detalle.Generadorid);
                // The fiscal-number column is filled from NombreCompleto, not NumeroComprobante.
                cmd.Parameters.AddWithValue("@N_ComprobanteFiscal", detalle.NombreCompleto);
                cmd.Parameters.AddWithValue("@Total", detalle.Total);
                cmd.Parameters.AddWithValue("@IVA_Gral_orig", detalle.Iva);
                cmd.Parameters.AddWithValue("@IVA_Perc_orig", detalle.PercepcionIVA);
                cmd.Parameters.AddWithValue("@IIBB_Perc_orig", detalle.PercepcionIIBB);
                cmd.Parameters.AddWithValue("@IG_Perc_orig", detalle.Ganancias);
                cmd.Parameters.AddWithValue("@principal_orig", detalle.SubTotal);
                cmd.Parameters.AddWithValue("@IVA_Retenc_orig", 0);
                cmd.Parameters.AddWithValue("@IIBB_Retenc_orig", 0);
                cmd.Parameters.AddWithValue("@IG_Retenc_orig", 0);
                cmd.Parameters.AddWithValue("@IIBB_Perc_BsAs_orig", 0);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Writes one payment instrument under the header, again keyed by header.Generadorid from
        /// InsUpd.
        /// </summary>
        private static void InsUpdValor(int InsUpd, Pagos_Header header, RendicionValoresViewModel valor, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Pagos_Valores_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Pagos_Header", header.Generadorid);
                cmd.Parameters.AddWithValue("@Forma_Pago", valor.FormaPago);
                // A missing bank is stored as 0 and a missing number as an empty string, so these
                // columns never receive NULL from here.
                cmd.Parameters.AddWithValue("@Id_Banco", valor.IdBanco.HasValue ? valor.IdBanco.Value : 0);
                cmd.Parameters.AddWithValue("@Numero", valor.Numero ?? "");
                cmd.Parameters.AddWithValue("@Fecha", valor.Fecha);
                cmd.Parameters.AddWithValue("@Importe", valor.Importe);
                cmd.Parameters.AddWithValue("@Id_Moneda", valor.IdMoneda);
                cmd.Parameters.AddWithValue("@ImporteEstimado", 0);
                cmd.Parameters.AddWithValue("@IdCuenta_Otras", valor.IdCuenta);
                cmd.Parameters.AddWithValue("@Observacion", valor.Observaciones);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Sends the header id and its three withholdings to the procedure that produces the
        /// accounting entry for the payment; it runs inside the caller's transaction, so it commits
        /// or rolls back with the rest.
        /// </summary>
        private static void AsientoComprob(Pagos_Header header, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Pagos_Asiento_Comprob_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Pagos_Header", header.Generadorid);
                cmd.Parameters.AddWithValue("@Pagos_IVA_Retencion_orig", header.RetencionIVA);
                cmd.Parameters.AddWithValue("@Pagos_IIBB_Retencion_orig", header.RetencionIIBB);
                cmd.Parameters.AddWithValue("@Pagos_IG_Retencion_orig", header.RetencionGanancias);

                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes a payment by header id in a single procedure call with no transaction opened
        /// here, passing the current user id along with it.
        /// </summary>
        public static void EliminarPago(decimal IdHeader)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Header_Del", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Pagos_Header", IdHeader);
                    cmd.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Computes the VAT, gross-income and income-tax withholdings for the given vouchers and
        /// agent. temporal true sends calculation flag 1 and false sends 2. It opens its own
        /// connection and uses the per-user temporary breakdown table, so two concurrent calls by
        /// the same user would overwrite each other's staged rows.
        /// </summary>
        public static void CalcularRetenciones(int IdAgente, DateTime fechaAsiento, IList<DetallePagoViewModel> compAImputar,
            out decimal retencionIVA, out decimal retencionIIBB, out decimal retencionGanancias, bool temporal)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();

                string detalleTira = "";

                decimal totalRecibido = 0;
                // The current user's staged rows are cleared first, so the calculation only sees
                // the vouchers passed in this call.
                using (SqlCommand cmd = new SqlCommand("sp_Comprobantes_Desglose_TMP_Del", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);

                    cmd.ExecuteNonQuery();
                }
                // Each voucher is staged and its id appended to a comma list while totals
                // accumulate: ids 10, 11 and 12 with totals 100, 50 and 25 give "10,11,12" and
                // 175. An empty list leaves "" and 0.
                foreach (var detalle in compAImputar)
                {
                    ComprobanteDesgloseTmpIns(detalle, conn);

                    detalleTira += (detalleTira == "" ? "" : ",") + detalle.Generadorid;
                    totalRecibido += detalle.Total;
                }

                // The first procedure returns the VAT, gross-income and income-tax withholdings
                // from the staged rows and the comma list of ids.
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Retenciones_2009", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@FechaAsiento", fechaAsiento);
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                    cmd.Parameters.AddWithValue("@Id_Cliente", IdAgente);
                    cmd.Parameters.AddWithValue("@Idoperacion", 20);
                    cmd.Parameters.AddWithValue("@Q_variables", 2);
                    cmd.Parameters.AddWithValue("@Tira_de_Comprob", detalleTira);
                    cmd.Parameters.AddWithValue("@Flag_Calculo", temporal ? 1 : 2);
                    cmd.Parameters.AddWithValue("@N_AsientoGlobal", 0);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Assumes at least one row comes back; without one, reading the columns
                        // throws, and the out parameters are never assigned.
                        dr.Read();
                        retencionIVA = Convert.ToDecimal(dr["IVA_Retencion_orig"]);
                        retencionIIBB = Convert.ToDecimal(dr["IIBB_Retencion_orig"]);
                        retencionGanancias = Convert.ToDecimal(dr["IG_Retencion_orig"]);
                    }
                }
                // The second procedure computes an additional income-tax amount from the summed
                // voucher total rather than from the id list.
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Retenciones_IG_2010", conn))
                {
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@FechaAsiento", fechaAsiento);
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                    cmd.Parameters.AddWithValue("@Id_Cliente", IdAgente);
                    cmd.Parameters.AddWithValue("@Idoperacion", 20);
                    cmd.Parameters.AddWithValue("@TotalRecibido", totalRecibido);
                    cmd.Parameters.AddWithValue("@Q_variables", 2);
                    cmd.Parameters.AddWithValue("@Flag_Calculo", temporal ? 1 : 2);
                    cmd.Parameters.AddWithValue("@N_AsientoGlobal", 0);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        dr.Read();
                        // Adds to the income tax from the first procedure, not replacing it: 150
                        // from the first and 30 here give retencionGanancias 180.
                        retencionGanancias = retencionGanancias + Convert.ToDecimal(dr["Impuesto_Calculado"]);
                    }
                }
            }
        }

        /// <summary>
        /// Stages one voucher's amounts in the temporary breakdown table under the current user, on
        /// the caller's open connection and outside any transaction.
        /// </summary>
        private static void ComprobanteDesgloseTmpIns(DetallePagoViewModel detalle, SqlConnection connection)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Comprobantes_Desglose_TMP_Ins", connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Comprob_Header", detalle.Generadorid);
                cmd.Parameters.AddWithValue("@principal_orig", detalle.SubTotal);
                cmd.Parameters.AddWithValue("@IVA_Gral_orig", detalle.Iva);
                cmd.Parameters.AddWithValue("@IVA_Perc_orig", detalle.PercepcionIVA);
                cmd.Parameters.AddWithValue("@IIBB_Perc_orig", detalle.PercepcionIIBB);
                cmd.Parameters.AddWithValue("@IG_Perc_orig", detalle.Ganancias);
                cmd.Parameters.AddWithValue("@Total", detalle.Total);
                cmd.Parameters.AddWithValue("@IIBB_Perc_BsAs_orig", 0);

                cmd.ExecuteNonQuery();
            }
        }

        #region Anulacion Pago

        /// <summary>
        /// Asks the database whether a payment, identified by agent, entry date and fiscal number,
        /// may be voided. Returns true when the procedure leaves the control message empty or NULL;
        /// otherwise false, with the reason in control.
        /// </summary>
        public static bool ControlAnulacionPagos(out string control, decimal IdAgente, DateTime FechaAsiento, string NComprobanteFiscal)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Pagos_Anulacion_Control", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter out_Control = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                    out_Control.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(out_Control);

                    SqlParameter out_Id = new SqlParameter("@Id_Pagos_Header", SqlDbType.Decimal);
                    out_Id.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(out_Id);

                    SqlParameter out_Importe = new SqlParameter("@Importe", SqlDbType.Money);
                    out_Importe.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(out_Importe);

                    SqlParameter out_FechaPago = new SqlParameter("@FechaPago", SqlDbType.SmallDateTime);
                    out_FechaPago.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(out_FechaPago);

                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@Id_Agente_Asiento", IdAgente);
                    cmd.Parameters.AddWithValue("@FechaAsiento", FechaAsiento);
                    cmd.Parameters.AddWithValue("@N_ComprobanteFiscal", NComprobanteFiscal);

                    cmd.ExecuteNonQuery();
                    control = Convert.ToString(out_Control.Value);
                    return (string.IsNullOrEmpty(control));
                }
            }
        }

        #endregion 
    }
}
