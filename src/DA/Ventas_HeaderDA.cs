/*
 * Reads and writes the headers of invoices and pro-formas through stored procedures, along with
 * the rows that hang from them. Lookups go through Filas and Leer, which open their own connection
 * and read every row before it closes. Saves go through EnTransaccion, which opens one connection
 * and one transaction that every command of the save must run on, including the calls into the
 * other DA classes. The esProforma flag is passed to every procedure as 1 or 0, and pro-formas
 * skip both the closing checks and the journal entry. A failure is rolled back and shown in a
 * message box, and the caller only gets false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Data access for the headers of invoices and pro-formas, and the numbering of vouchers.
    /// </summary>
    public static class Ventas_HeaderDA
    {
        /// <summary>
        /// The number the next voucher of this type, letter and branch will take, read from its book
        /// without reserving it. Pro-formas keep books of their own, under the type's id negated.
        /// </summary>
        public static string NumeroFactura(decimal IdTipoComprobante, string Letra, string Sucursal, bool esProforma)
        {
            // Runs on a connection of its own, outside any save. Insertar takes the number again
            // inside its transaction through PagosDA, unless the number was typed.
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Talonarios_Sel", connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                // @Numero is an output parameter that the procedure fills; its value can only be
                // read after ExecuteNonQuery.
                SqlParameter numero = command.Parameters.Add("@Numero", SqlDbType.Decimal);
                numero.Direction = ParameterDirection.Output;
                SqlParameter numeroFiscal = command.Parameters.Add("@NumeroFiscal", SqlDbType.VarChar, 50);
                numeroFiscal.Direction = ParameterDirection.Output;
                command.Parameters.AddWithValue("@IdPort", Program.IdEmpresa);
                // Pro-forma books are keyed by the negated type id: type 6 is read from book 6 for
                // an invoice and from book -6 for a pro-forma. Insertar negates the same way, so
                // both reads agree.
                command.Parameters.AddWithValue("@IdComprobante", esProforma ? -IdTipoComprobante : IdTipoComprobante);
                command.Parameters.AddWithValue("@Letra", Letra);
                // The branch goes through decimal, so leading zeros are dropped: "0003" is sent as
                // "3". A branch that is not a number throws here, before the procedure runs.
                command.Parameters.AddWithValue("@Sucursal", Convert.ToDecimal(Sucursal).ToString());
                // General.LogComunicacionSQL is given every command of this class just before it
                // runs.
                General.LogComunicacionSQL(command);
                command.ExecuteNonQuery();
                // The number comes back as a decimal and is turned into text with no format, so
                // 125 is returned as "125", with no padding.
                return Convert.ToDecimal(numero.Value).ToString();
            }
        }

        /// <summary>The letter of the vouchers the client is given, by its VAT condition.</summary>
        public static string LetraFactura(int idCliente)
        {
            // Leer returns null when the procedure yields no row, and Convert.ToString turns that
            // into an empty string, so an unknown client gets "".
            return Convert.ToString(Leer("sp_Ventas_Condicion_Cliente", "Letra", ("@Id_Cliente", idCliente)));
        }

        /// <summary>The short name of the client's VAT condition (RI, CF...).</summary>
        public static string CondicionCliente(int idCliente)
        {
            // This runs the same procedure as LetraFactura but reads another column; each call
            // runs the procedure again.
            return Convert.ToString(Leer("sp_Ventas_Condicion_Cliente", "Condicion", ("@Id_Cliente", idCliente)));
        }

        /// <summary>How the client's third-party expenses are billed; 2 is as one refund line.</summary>
        public static int modoRendicionTerceros(int idCliente)
        {
            // With no row, Convert.ToInt32 of null gives 0, which is not the refund-line mode 2.
            return Convert.ToInt32(Leer("sp_Ventas_Modo_Rendicion_Terceros", "Modo", ("@Id_Cliente", idCliente)));
        }

        /// <summary>The service third-party expenses are refunded with (0 when there is none), and its name.</summary>
        public static decimal idReintegroGastosTerceros(out string nombre)
        {
            // The procedure runs twice, once for each column, each time on its own connection.
            // With no row, the name is "" and the id is 0.
            nombre = Convert.ToString(Leer("sp_Reintegro_Gastos_Terceros_Sel", "Servicio"));
            return Convert.ToDecimal(Leer("sp_Reintegro_Gastos_Terceros_Sel", "Generadorid"));
        }

        /// <summary>How many advances taken on the folder no invoice has taken up yet.</summary>
        public static int CantidadValoresSinRendirEnCarpeta(string carpeta)
        {
            // A null folder is sent as an empty string, because a parameter left at null would not
            // be supplied to the procedure. The count is 0 when no row comes back.
            return Convert.ToInt32(Leer("sp_Valores_Sin_Rendir_Carpeta", "Cantidad", ("@Carpeta", carpeta ?? "")));
        }

        /// <summary>The client's advances not yet taken up, on the folder (or on any with none).</summary>
        public static List<AdelantoImpago> adelantosImpagos(int idCliente, string carpeta)
        {
            // Each row becomes one AdelantoImpago. A database null in the date or amount columns
            // makes the Convert calls throw, so the whole list fails.
            return Filas("sp_Adelantos_Impagos_Sel", dr => new AdelantoImpago
            {
                Id = Convert.ToDecimal(dr["Id"]),
                FechaVencimiento = Convert.ToDateTime(dr["FechaVencimiento"]),
                NombreComprobante = Convert.ToString(dr["NombreComprobante"]),
                NumeroComprobante = Convert.ToString(dr["NumeroComprobante"]),
                Total = Convert.ToDecimal(dr["Total"]),
                Carpeta = Convert.ToString(dr["Carpeta"])
            }, ("@Id_Cliente", idCliente), ("@Carpeta", carpeta ?? ""));
        }

        /// <summary>The advances the invoice or pro-forma imputes, as saved.</summary>
        public static List<AdelantoViewModel> getVentasImputaciones(decimal idHeader, bool esProforma)
        {
            // Every advance read back is marked SinCambios, so Actualizar only writes the ones the
            // form later marks new or changed, and deletes the ones listed by id.
            return Filas("sp_Ventas_Imputaciones_Buscar", dr => new AdelantoViewModel
            {
                Id = Convert.ToDecimal(dr["Id"]),
                IdComprobante = Convert.ToDecimal(dr["IdComprobante"]),
                NumeroComprobante = Convert.ToString(dr["NumeroComprobante"]),
                Total = Convert.ToDecimal(dr["Total"]),
                Estado = Estado.SinCambios
            }, ("@Id_Ventas_Header", idHeader), ("@EsProforma", esProforma ? 1 : 0));
        }

        /// <summary>The company's invoices, or pro-formas, for the list.</summary>
        public static DataTable Listado(bool esProforma)
        {
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Ventas_Header_Buscar", connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                command.Parameters.AddWithValue("@EsProforma", esProforma ? 1 : 0);
                var tabla = new DataTable();
                // Fill opens the closed connection itself and closes it when done, which is why
                // Open is never called here.
                new SqlDataAdapter(command).Fill(tabla);
                return tabla;
            }
        }

        /// <summary>The header of an invoice or pro-forma of the company; null when there is none.</summary>
        public static Ventas_Header getVentasHeader(int idEmpresa, int idHeader, bool esProforma)
        {
            // Decimal maps database nulls to 0. Carpeta and NroCAE alone keep null; other null
            // text columns become "" through Convert.ToString. The three dates have no such guard
            // and throw on null. FirstOrDefault gives null when the company has no such header.
            return Filas("sp_Ventas_Header_Sel", dr => new Ventas_Header
            {
                Generadorid = Convert.ToDecimal(dr["generadorid"]),
                IdAgenteAsiento = Convert.ToInt32(dr["id_agente_asiento"]),
                FechaAsiento = Convert.ToDateTime(dr["fechaasiento"]),
                IdOperacion = Decimal(dr["idoperacion"]),
                IdComprobante = Decimal(dr["idcomprobante"]),
                IdTipoFactura = Decimal(dr["id_tipo_factura"]),
                Letra = Convert.ToString(dr["n_comprobante_letra"]),
                Sucursal = Convert.ToString(dr["n_comprobante_sucursal"]),
                Numero = Decimal(dr["n_comprobante"]),
                Fecha = Convert.ToDateTime(dr["f_comprobante"]),
                FechaVencimiento = Convert.ToDateTime(dr["f_vencimiento"]),
                IdMoneda = Decimal(dr["idmonedaop"]),
                Cotizacion = Decimal(dr["tipodecambio"]),
                Observaciones = Convert.ToString(dr["observaciones"]),
                Carpeta = dr["carpeta"] == DBNull.Value ? null : Convert.ToString(dr["carpeta"]),
                NumeroRemito = Convert.ToString(dr["numero_remito"]),
                IdPaisDestino = Decimal(dr["id_pais_destino"]),
                IdCuitPaisCliente = Decimal(dr["id_cuit_pais_cliente"]),
                IdImpositivo = Convert.ToString(dr["id_impositivo"]),
                IdFormaPago = Decimal(dr["id_forma_pago"]),
                FormaPago = Convert.ToString(dr["forma_pago"]),
                CodigoIncoterms = Convert.ToString(dr["codigo_incoterms"]),
                DescripcionIncoterms = Convert.ToString(dr["descripcion_incoterms"]),
                IdiomaComprobante = Decimal(dr["idioma_comprobante"]),
                Despacho = Convert.ToString(dr["despacho"]),
                Cerrado = Decimal(dr["cerrado"]) != 0,
                FOB = Decimal(dr["fob"]),
                NumeroAsiento = Decimal(dr["n_asientoglobal"]),
                NumeroAsientoPort = Decimal(dr["n_asientoport"]),
                SucursalCompAsociado = Decimal(dr["sucursal_comp_asociado"]),
                NumeroCompAsociado = Decimal(dr["numero_comp_asociado"]),
                NroCAE = dr["nro_cae"] == DBNull.Value ? null : Convert.ToString(dr["nro_cae"]),
                IdFacturaDeProforma = Decimal(dr["id_factura_de_proforma"]),
                SubTotal = Decimal(dr["principal_orig"]),
                IVA = Decimal(dr["iva_gral_orig"]),
                IVAPerc = Decimal(dr["iva_perc_orig"]),
                IIBB = Decimal(dr["iibb_perc_orig"]),
                IG = Decimal(dr["ig_perc_orig"]),
                Total = Decimal(dr["total"]),
                CargoComercial = Decimal(dr["recarg_com_orig"]),
                CargoFinanciero = Decimal(dr["recarg_fin_orig"]),
                DesctoComercial = Decimal(dr["desc_com_orig"]),
                DesctoFinanciero = Decimal(dr["desc_fin_orig"]),
                IVACC = Decimal(dr["tasa_iva_recarg_com"]), IVACF = Decimal(dr["tasa_iva_recarg_fin"]),
                IVADC = Decimal(dr["tasa_iva_desc_com"]), IVADF = Decimal(dr["tasa_iva_desc_fin"]),
                IVAPercCC = Decimal(dr["tasa_ivaper_recarg_com"]), IVAPercCF = Decimal(dr["tasa_ivaper_recarg_fin"]),
                IVAPercDC = Decimal(dr["tasa_ivaper_desc_com"]), IVAPercDF = Decimal(dr["tasa_ivaper_desc_fin"]),
                IIBBCC = Decimal(dr["tasa_iibb_recarg_com"]), IIBBCF = Decimal(dr["tasa_iibb_recarg_fin"]),
                IIBBDC = Decimal(dr["tasa_iibb_desc_com"]), IIBBDF = Decimal(dr["tasa_iibb_desc_fin"]),
                IGCC = Decimal(dr["tasa_ig_recarg_com"]), IGCF = Decimal(dr["tasa_ig_recarg_fin"]),
                IGDC = Decimal(dr["tasa_ig_desc_com"]), IGDF = Decimal(dr["tasa_ig_desc_fin"]),
                ObservCC = Convert.ToString(dr["observ_recarg_com"]), ObservCF = Convert.ToString(dr["observ_recarg_fin"]),
                ObservDC = Convert.ToString(dr["observ_desc_com"]), ObservDF = Convert.ToString(dr["observ_desc_fin"]),
                TipoComprobanteAsociado = Convert.ToString(dr["tipo_comprobante_asociado"]),
                FechaComprobanteAsociado = Convert.ToString(dr["fecha_comprobante_asociado"])
            }, ("@Id_Empresa", idEmpresa), ("@Generadorid", idHeader), ("@EsProforma", esProforma ? 1 : 0)).FirstOrDefault();
        }

        /// <summary>
        /// Saves a new invoice (or pro-forma) with its lines, refunded expenses, imputed advances,
        /// legends and advances on account and order, in one transaction, and the invoice's journal
        /// entry. The number is taken from the book unless it was typed; an invoice made from a
        /// pro-forma (proformaFacturada, its id) marks it invoiced. A closed period stops it.
        /// </summary>
        public static bool Insertar(decimal idReintegroGastosTerceros, Ventas_Header header, IList<Ventas_Detail> detalle,
            IList<GastosCarpetaViewModel> gastos, IList<AdelantoViewModel> adelantos, IList<LeyendaMariaViewModel> leyendas,
            List<VentasAnticipoCuentaYOrden> anticipos, bool esProforma, bool numeroManual, decimal proformaFacturada)
        {
            // The closure changes header itself (number, entry numbers, id). EnTransaccion reads
            // header.Generadorid after it runs to make the journal entry, so the new id must be
            // set before the closure ends.
            return EnTransaccion(header, esProforma, transaction =>
            {
                // The number is taken inside the transaction, from the same book NumeroFactura
                // reads, with the type id negated for pro-formas. A typed number is kept as it is.
                if (!numeroManual)
                    header.Numero = PagosDA.InsertarNumeroComprobante((int)(esProforma ? -header.IdComprobante : header.IdComprobante), header.Letra, header.Sucursal, transaction);
                if (!esProforma)
                {
                    // Only invoices take journal entry numbers. They are stored in the header,
                    // which is why they are taken before the header is written.
                    Rendicion_CabeceraDA.GetNumerosAsientosIns(transaction, out decimal global, out decimal port);
                    header.NumeroAsiento = global;
                    header.NumeroAsientoPort = port;
                }
                // This is 0 when the invoice comes from no pro-forma; the value is saved on the
                // new header.
                header.IdFacturaDeProforma = proformaFacturada;
                // A first argument of 0 makes the procedure insert. Every row below is linked to
                // the id it returns, so the header must be written first.
                header.Generadorid = InsUpdHeader(0, header, esProforma, transaction);
                // Every row is new, so each one is inserted with 0 whatever its Estado.
                foreach (var d in detalle) Ventas_DetailDA.InsUpd(0, header.Generadorid, d, esProforma, transaction);
                foreach (var g in gastos) Ventas_TercerosDA.InsUpd(0, header.Generadorid, idReintegroGastosTerceros, g, esProforma, transaction);
                foreach (var a in adelantos) InsUpdImputacion(0, header.Generadorid, a, esProforma, transaction);
                foreach (var l in leyendas) Ventas_LeyendaDA.InsUpd(0, header.Generadorid, l, esProforma, transaction);
                // Advances on account and order go last; a null list saves nothing.
                GuardarAnticipos(header.Generadorid, anticipos, transaction);
            });
        }

        /// <summary>
        /// Saves the changes of an invoice (or pro-forma): its header, the rows added or changed, the
        /// rows taken off (by their ids), and the invoice's journal entry made again; in one
        /// transaction. A closed period stops it.
        /// </summary>
        public static bool Actualizar(decimal idReintegroGastosTerceros, Ventas_Header header, IList<Ventas_Detail> detalle,
            List<decimal> idDetalleAEliminar, IList<GastosCarpetaViewModel> gastos, List<decimal> idGastosAEliminar,
            IList<AdelantoViewModel> adelantos, List<decimal> idAdelantosAEliminar, IList<LeyendaMariaViewModel> leyendas,
            List<decimal> idLeyendasAEliminar, List<VentasAnticipoCuentaYOrden> anticipos, bool esProforma)
        {
            // Unlike Insertar, this takes no new voucher number and no new entry numbers; the
            // header keeps the ones it was read with.
            return EnTransaccion(header, esProforma, transaction =>
            {
                // Passing the header's own id makes the procedure update instead of insert.
                InsUpdHeader(header.Generadorid, header, esProforma, transaction);
                // Rows are deleted before the changed ones are written. An id of 0 belongs to a
                // row that was never saved, so it is skipped.
                foreach (var id in idDetalleAEliminar.Where(i => i != 0)) Ventas_DetailDA.Del(id, esProforma, transaction);
                foreach (var id in idGastosAEliminar.Where(i => i != 0)) Ventas_TercerosDA.Del(id, esProforma, transaction);
                foreach (var id in idAdelantosAEliminar.Where(i => i != 0)) Ejecutar("sp_Ventas_Imputaciones_Del", transaction, ("@Generadorid", id), ("@EsProforma", esProforma ? 1 : 0));
                foreach (var id in idLeyendasAEliminar.Where(i => i != 0)) Ventas_LeyendaDA.Del(id, esProforma, transaction);
                // Rows marked Nuevo are inserted with 0, and rows in any state other than
                // SinCambios are updated under their own id. A changed row with Generadorid 57 is
                // sent with 57; an unchanged row is not sent.
                foreach (var d in detalle.Where(d => d.Estado != Estado.SinCambios))
                    Ventas_DetailDA.InsUpd(d.Estado == Estado.Nuevo ? 0 : d.Generadorid, header.Generadorid, d, esProforma, transaction);
                // Only new expense rows are written; expenses in any other state are left as they
                // were saved.
                foreach (var g in gastos.Where(g => g.Estado == Estado.Nuevo))
                    Ventas_TercerosDA.InsUpd(0, header.Generadorid, idReintegroGastosTerceros, g, esProforma, transaction);
                // Advances are keyed by Id, not by Generadorid as the detail and legend rows are.
                foreach (var a in adelantos.Where(a => a.Estado != Estado.SinCambios))
                    InsUpdImputacion(a.Estado == Estado.Nuevo ? 0 : a.Id, header.Generadorid, a, esProforma, transaction);
                foreach (var l in leyendas.Where(l => l.Estado != Estado.SinCambios))
                    Ventas_LeyendaDA.InsUpd(l.Estado == Estado.Nuevo ? 0 : l.Generadorid, header.Generadorid, l, esProforma, transaction);
                // Advances on account and order are always sent in full, with no Estado filter.
                GuardarAnticipos(header.Generadorid, anticipos, transaction);
            });
        }

        /// <summary>
        /// Deletes an invoice or pro-forma with all it holds and the invoice's journal entry; an
        /// invoice of a closed period is not deleted (the reason is shown).
        /// </summary>
        public static bool Eliminar(decimal idHeader)
        {
            // The header is read with esProforma false, so only an invoice is found. For a
            // pro-forma id, or an id with no header, factura is null and the closing check is
            // skipped. The read runs on a connection of its own, before the transaction starts.
            Ventas_Header factura = getVentasHeader(Program.IdEmpresa, (int)idHeader, false);
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // When a period is closed, ControlCierres rolls back and shows its message
                        // itself, so this line only returns.
                        if (factura != null && !ControlCierres(factura, transaction))
                            return false;
                        // Only the id is sent; the procedure is not told whether the voucher is a
                        // pro-forma.
                        Ejecutar("sp_Ventas_Header_Del", transaction, ("@Generadorid", idHeader));
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // A failure of either the check or the delete ends here, and nothing is
                        // committed.
                        transaction.Rollback();
                        MessageBox.Show("Error al eliminar la factura: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
        }

        /// <summary>Runs a save in one transaction after the closing checks of an invoice, then its journal entry.</summary>
        private static bool EnTransaccion(Ventas_Header header, bool esProforma, Action<SqlTransaction> guardar)
        {
            // One connection and one transaction carry the whole save. Commands on this connection
            // must be given the transaction, which is why everything below receives it.
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            {
                connection.Open();
                using (var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // The closing checks run before anything is written, on the dates the
                        // header is about to be saved with. Pro-formas are never checked.
                        if (!esProforma && !ControlCierres(header, transaction))
                            return false;
                        guardar(transaction);
                        // The journal entry is made after every row is saved, from the header's
                        // id; pro-formas get none.
                        if (!esProforma)
                            Ejecutar("sp_Ventas_Asiento_Comprob_Ins_Upd", transaction, ("@Id_Ventas_Header", header.Generadorid));
                        // Commit is the last step: if any earlier command throws, nothing of the
                        // save remains.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // The exception is not rethrown: the user sees its message, and the caller
                        // only gets false.
                        transaction.Rollback();
                        MessageBox.Show("Error al guardar la factura: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return false;
                    }
                }
            }
        }

        /// <summary>The monthly closings of sales for the voucher's date and the entry's; shows why it fails.</summary>
        private static bool ControlCierres(Ventas_Header header, SqlTransaction transaction)
        {
            string control;
            // The entry date is only checked when the voucher date passes. control then holds the
            // message of whichever check failed.
            if (ComprasDA.ControlCierresMensualesFechaComprobante(transaction, header.Fecha, out control)
                && ComprasDA.ControlCierresMensualesFechaAsiento(transaction, header.FechaAsiento, out control))
                return true;
            // The rollback is done here, so callers must not use the transaction after a false
            // result.
            transaction.Rollback();
            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }

        /// <summary>
        /// Writes every header field in one call. An insUpd of 0 inserts, and any other value
        /// updates that header; Insertar passes 0 and Actualizar passes the header's Generadorid.
        /// </summary>
        private static decimal InsUpdHeader(decimal insUpd, Ventas_Header h, bool esProforma, SqlTransaction transaction)
        {
            using (var command = new SqlCommand("sp_Ventas_Header_Ins_Upd", transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                // The procedure returns the header's id through this output parameter, which is
                // read after the procedure runs.
                var id = command.Parameters.Add("@Generadorid", SqlDbType.Decimal);
                id.Direction = ParameterDirection.Output;
                // Null text is sent as "", except Carpeta, which goes as DBNull so that
                // getVentasHeader reads it back as null. Flags go as 1 or 0.
                var valores = new (string, object)[]
                {
                    ("@Ins_Upd", insUpd), ("@EsProforma", esProforma ? 1 : 0), ("@Usuario", Program.IdUsuario), ("@Id_Empresa", Program.IdEmpresa),
                    ("@Id_Agente_Asiento", h.IdAgenteAsiento), ("@FechaAsiento", h.FechaAsiento), ("@IdOperacion", h.IdOperacion),
                    ("@IdComprobante", h.IdComprobante), ("@N_Comprobante", h.Numero), ("@N_Comprobante_Letra", h.Letra ?? ""),
                    ("@N_Comprobante_Sucursal", h.Sucursal ?? ""), ("@F_Comprobante", h.Fecha), ("@F_Vencimiento", h.FechaVencimiento),
                    ("@IdMonedaOp", h.IdMoneda), ("@TipodeCambio", h.Cotizacion), ("@Observaciones", h.Observaciones ?? ""),
                    ("@Carpeta", (object)h.Carpeta ?? DBNull.Value), ("@Total", h.Total), ("@Principal_Orig", h.SubTotal),
                    ("@IVA_Gral_Orig", h.IVA), ("@IVA_Perc_Orig", h.IVAPerc), ("@IIBB_Perc_Orig", h.IIBB), ("@IG_Perc_Orig", h.IG),
                    ("@Recarg_Com_Orig", h.CargoComercial), ("@Recarg_Fin_Orig", h.CargoFinanciero),
                    ("@Desc_Com_Orig", h.DesctoComercial), ("@Desc_Fin_Orig", h.DesctoFinanciero),
                    ("@Tasa_IVA_Recarg_Com", h.IVACC), ("@Tasa_IVA_Recarg_Fin", h.IVACF), ("@Tasa_IVA_Desc_Com", h.IVADC), ("@Tasa_IVA_Desc_Fin", h.IVADF),
                    ("@Tasa_IVAPer_Recarg_Com", h.IVAPercCC), ("@Tasa_IVAPer_Recarg_Fin", h.IVAPercCF), ("@Tasa_IVAPer_Desc_Com", h.IVAPercDC), ("@Tasa_IVAPer_Desc_Fin", h.IVAPercDF),
                    ("@Tasa_IIBB_Recarg_Com", h.IIBBCC), ("@Tasa_IIBB_Recarg_Fin", h.IIBBCF), ("@Tasa_IIBB_Desc_Com", h.IIBBDC), ("@Tasa_IIBB_Desc_Fin", h.IIBBDF),
                    ("@Tasa_IG_Recarg_Com", h.IGCC), ("@Tasa_IG_Recarg_Fin", h.IGCF), ("@Tasa_IG_Desc_Com", h.IGDC), ("@Tasa_IG_Desc_Fin", h.IGDF),
                    ("@Observ_Recarg_Com", h.ObservCC ?? ""), ("@Observ_Recarg_Fin", h.ObservCF ?? ""), ("@Observ_Desc_Com", h.ObservDC ?? ""), ("@Observ_Desc_Fin", h.ObservDF ?? ""),
                    ("@N_AsientoGlobal", h.NumeroAsiento), ("@N_AsientoPort", h.NumeroAsientoPort), ("@Id_Tipo_Factura", h.IdTipoFactura),
                    ("@Numero_Remito", h.NumeroRemito ?? ""), ("@Id_Pais_Destino", h.IdPaisDestino), ("@Id_Cuit_Pais_Cliente", h.IdCuitPaisCliente),
                    ("@Id_Impositivo", h.IdImpositivo ?? ""), ("@Id_Forma_Pago", h.IdFormaPago), ("@Forma_Pago", h.FormaPago ?? ""),
                    ("@Codigo_Incoterms", h.CodigoIncoterms ?? ""), ("@Descripcion_Incoterms", h.DescripcionIncoterms ?? ""),
                    ("@Idioma_Comprobante", h.IdiomaComprobante), ("@Despacho", h.Despacho ?? ""), ("@Cerrado", h.Cerrado ? 1 : 0), ("@Fob", h.FOB),
                    ("@Sucursal_Comp_Asociado", h.SucursalCompAsociado), ("@Numero_Comp_Asociado", h.NumeroCompAsociado),
                    ("@Id_Factura_De_Proforma", h.IdFacturaDeProforma)
                };
                foreach (var (nombre, valor) in valores) command.Parameters.AddWithValue(nombre, valor);
                General.LogComunicacionSQL(command);
                command.ExecuteNonQuery();
                return Convert.ToDecimal(id.Value);
            }
        }

        /// <summary>
        /// An insUpd of 0 inserts the imputation; any other value is the Id of the imputation to
        /// update.
        /// </summary>
        private static void InsUpdImputacion(decimal insUpd, decimal idHeader, AdelantoViewModel adelanto, bool esProforma, SqlTransaction transaction)
        {
            Ejecutar("sp_Ventas_Imputaciones_Ins_Upd", transaction, ("@Ins_Upd", insUpd), ("@EsProforma", esProforma ? 1 : 0), ("@Usuario", Program.IdUsuario),
                ("@Id_Ventas_Header", idHeader), ("@Id_Comprobante", adelanto.IdComprobante), ("@Total", adelanto.Total));
        }

        /// <summary>
        /// Runs one command per advance, with no Estado filter; each call is given the header, the
        /// advance and its Cancelar value.
        /// </summary>
        private static void GuardarAnticipos(decimal idHeader, List<VentasAnticipoCuentaYOrden> anticipos, SqlTransaction transaction)
        {
            // A null list is taken as empty, so callers may pass none.
            foreach (var a in anticipos ?? new List<VentasAnticipoCuentaYOrden>())
                Ejecutar("sp_Ventas_Anticipos_Cuenta_Y_Orden_Ins_Upd", transaction, ("@Id_Ventas_Header", idHeader), ("@Id_Anticipo", a.IdAnticipo), ("@Cancelar", a.Cancelar));
        }

        /// <summary>
        /// Runs a procedure that returns no rows, on the connection and transaction of the save in
        /// progress. Each tuple becomes a parameter by name.
        /// </summary>
        private static void Ejecutar(string procedimiento, SqlTransaction transaction, params (string, object)[] parametros)
        {
            using (var command = new SqlCommand(procedimiento, transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                // AddWithValue infers each parameter's type from its value, so a decimal goes as a
                // decimal and an int as an int.
                foreach (var (nombre, valor) in parametros) command.Parameters.AddWithValue(nombre, valor);
                General.LogComunicacionSQL(command);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Opens a connection of its own, not the one of any save in progress. fila turns the
        /// reader's current row into one T.
        /// </summary>
        private static List<T> Filas<T>(string procedimiento, Func<SqlDataReader, T> fila, params (string, object)[] parametros)
        {
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand(procedimiento, connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                foreach (var (nombre, valor) in parametros) command.Parameters.AddWithValue(nombre, valor);
                General.LogComunicacionSQL(command);
                using (var dr = command.ExecuteReader())
                {
                    // Every row is read into the list before the reader and connection close, so
                    // the list is still usable after the method returns. An empty result gives an
                    // empty list.
                    var lista = new List<T>();
                    while (dr.Read()) lista.Add(fila(dr));
                    return lista;
                }
            }
        }

        private static object Leer(string procedimiento, string columna, params (string, object)[] parametros)
        {
            // Reads every row but keeps the first row's column. With no rows it returns null,
            // which the Convert calls above turn into 0 or "".
            return Filas(procedimiento, dr => dr[columna], parametros).FirstOrDefault();
        }

        /// <summary>
        /// A database null reads as 0, so a missing amount or id cannot be told apart from a real
        /// 0.
        /// </summary>
        private static decimal Decimal(object valor) => valor == DBNull.Value ? 0 : Convert.ToDecimal(valor);
    }
}
