/*
 * Data access for sales detail lines and related lookups. Each read method opens its own
 * SqlConnection from Program.CadenaConeccion, runs one stored procedure and maps reader rows into
 * entities or view models. Del and InsUpd instead run on the connection of a SqlTransaction
 * supplied by the caller, who opens it and decides on commit or rollback. An esProforma flag picks
 * between the proforma and the regular procedure names in BuscarVentasDetail, Del and InsUpd.
 * BuscarVentasDetail and InsUpd use the same column mapping, so a line read through
 * loadVentasDetail can be written back with the same fields. Program.IdEmpresa and
 * Program.IdUsuario are shared context sent as company and audit values.
 */
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Static and stateless: no fields, so every call stands alone except Del and InsUpd, which
    /// share the caller's transaction.
    /// </summary>
    public static class Ventas_DetailDA
    {
        /// <summary>
        /// Lists the advances for an agent and a sales header. When the procedure returns no rows,
        /// the result is an empty list, not null.
        /// </summary>
        public static List<VentasAnticipoCuentaYOrden> VentasAnticiposCuentaYOrdenSel(int IdAgente, decimal IdVentasHeader)
        {
            using (SqlConnection SC = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new SqlCommand("Ventas_Anticipos_Cuenta_Y_Orden_Sel", SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;
                    SCM.Parameters.AddWithValue("@IdAgente", IdAgente);
                    SCM.Parameters.AddWithValue("@IdVentasHeader", IdVentasHeader);

                    using (SqlDataReader DR = SCM.ExecuteReader())
                    {
                        List<VentasAnticipoCuentaYOrden> Lista = new List<VentasAnticipoCuentaYOrden>();

                        while (DR.Read())
                        {
                            var ventaDetalle = new VentasAnticipoCuentaYOrden();

                            // The row key comes from the GeneradorId column and is stored as
                            // IdAnticipo.
                            ventaDetalle.IdAnticipo = Convert.ToInt32(DR["GeneradorId"]);
                            ventaDetalle.IdAgente = Convert.ToInt32(DR["IdAgente"]);
                            ventaDetalle.Fecha = Convert.ToDateTime(DR["Fecha"]);
                            ventaDetalle.Carpeta = Convert.ToString(DR["Carpeta"]);
                            ventaDetalle.RefExterna = Convert.ToString(DR["RefExterna"]);
                            ventaDetalle.Importe = Convert.ToDecimal(DR["Importe"]);
                            // The integer is cast straight to the enum, so a value with no
                            // matching member still converts without error.
                            ventaDetalle.Tipo = (TipoAnticipoCuentaYOrden)Convert.ToInt32(DR["Tipo"]);
                            // Only Cancelar is checked for NULL and becomes 0. A NULL in the other
                            // numeric or date columns makes Convert throw InvalidCastException,
                            // while Convert.ToString turns a NULL text column into an empty
                            // string.
                            ventaDetalle.CancelarOriginal = DR["Cancelar"]==DBNull.Value? 0:Convert.ToDecimal(DR["Cancelar"]);
                            ventaDetalle.Saldo = Convert.ToDecimal(DR["Saldo"]);

                            Lista.Add(ventaDetalle);
                        }

                        return Lista;
                    }
                }
            }
        }

        /// <summary>
        /// Lists the expenses for a client and folder that the procedure reports as available for
        /// this sales header. The list is created before the connection, and it is empty when no
        /// rows come back.
        /// </summary>
        public static List<GastosCarpetaViewModel> BuscarGastosDisponibles(int IdCliente, string Carpeta, decimal IdVentasHeader)
        {
            List<GastosCarpetaViewModel> listaGastos = new();

            using (SqlConnection SC = new(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new("sp_Carpeta_Gastos_Buscar", SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;
                    SCM.Parameters.AddWithValue("@Id_Cliente", IdCliente);
                    SCM.Parameters.AddWithValue("@Carpeta", Carpeta);
                    SCM.Parameters.AddWithValue("@Id_Ventas_Header", IdVentasHeader);

                    using (SqlDataReader DR = SCM.ExecuteReader())
                    {
                        while (DR.Read())
                        {
                            var item = new GastosCarpetaViewModel();

                            item.Generadorid = Convert.ToDecimal(DR["generadorid"]);
                            item.IdConcepto = Convert.ToDecimal(DR["Id_Concepto"]);
                            item.Concepto = Convert.ToString(DR["Concepto"]);
                            // Carpeta is copied from the argument, not read from the row, so every
                            // item carries the folder that was searched for.
                            item.Carpeta = Carpeta;
                            item.Total = Convert.ToDecimal(DR["Total"]);
                            item.Observaciones = Convert.ToString(DR["Observaciones"]);
                            item.IdModulo = Convert.ToDecimal(DR["Id_Modulo"]);
                            item.IdOrigen = Convert.ToDecimal(DR["Id_Origen"]);
                            item.IdCompHeader = Convert.ToDecimal(DR["Id_Comp_Header"]);
                            item.ModoRendicionTerceros = Convert.ToDecimal(DR["Modo_Rendicion_Terceros"]);

                            listaGastos.Add(item);
                        }
                    }

                    // The reader is disposed before this return, but the list was already filled
                    // row by row.
                    return listaGastos;
                }
            }
        }

        /// <summary>
        /// Loads every detail line of one header. Each row goes through loadVentasDetail, so each
        /// line comes back marked Estado.SinCambios.
        /// </summary>
        public static List<Ventas_Detail> BuscarVentasDetail(decimal IdHeader, bool esProforma)
        {
            List<Ventas_Detail> lista = new List<Ventas_Detail>();
            // A proforma header has its own detail procedure. The same flag must be passed to Del
            // and InsUpd so writes reach the same set of lines.
            string spName = esProforma ? "sp_Prof_Ventas_Detail_Buscar" : "sp_Ventas_Detail_Buscar";

            using (SqlConnection SC = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new SqlCommand(spName, SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;
                    // The header id is sent under the name @generadorid. Here it selects the lines
                    // of that header, not a single line.
                    SCM.Parameters.AddWithValue("@generadorid", IdHeader);
                    using (SqlDataReader DR = SCM.ExecuteReader())
                    {
                        while (DR.Read())
                        {
                            lista.Add(loadVentasDetail(DR));
                        }
                    }

                    return lista;
                }
            }
        }

        /// <summary>
        /// Inserts a tax rule for a service concept. Only the client condition and the concept id
        /// vary; every other column is sent as a fixed value.
        /// </summary>
        public static void CrearImpuesto(string condicionCliente, decimal IdConcepto)
        {
            using (SqlConnection SC = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new SqlCommand("sp_TablaImpuestosOperacion_Ins_Upd", SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;

                    // @Control and @Generadorid are declared as output parameters with explicit
                    // types, and VarChar has a size of 255. The procedure fills them when
                    // ExecuteNonQuery runs.
                    SqlParameter control = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                    control.Direction = ParameterDirection.Output;
                    SCM.Parameters.Add(control);

                    SqlParameter Generadorid = new SqlParameter("@Generadorid", SqlDbType.Decimal);
                    Generadorid.Direction = ParameterDirection.Output;
                    SCM.Parameters.Add(Generadorid);

                    // @Ins_Upd is fixed at 0 here, while InsUpd below takes this value from its
                    // caller.
                    SCM.Parameters.AddWithValue("@Ins_Upd", 0);
                    SCM.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                    // DateTime.Now is read separately for the created and modified stamps, so the
                    // two can differ by a few ticks.
                    SCM.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                    SCM.Parameters.AddWithValue("@Modificadopor", Program.IdUsuario);
                    SCM.Parameters.AddWithValue("@Modificadoel", DateTime.Now);
                    SCM.Parameters.AddWithValue("@Impuestoid", 3);
                    // The subject text is built by concatenation. For example, condicionCliente
                    // "Exento" gives "RI vs Exento", and a null argument gives "RI vs ".
                    SCM.Parameters.AddWithValue("@ImpuestoSujetos", "RI vs " + condicionCliente);
                    SCM.Parameters.AddWithValue("@CuentaTipo", "Por Grupo");
                    SCM.Parameters.AddWithValue("@GrupoCuentas", "Todas");
                    SCM.Parameters.AddWithValue("@GidCuenta", 0);
                    SCM.Parameters.AddWithValue("@Idoperacion", 3);
                    SCM.Parameters.AddWithValue("@Tipo_Concepto", "Servicio");
                    SCM.Parameters.AddWithValue("@IdConcepto", IdConcepto);
                    SCM.Parameters.AddWithValue("@TasaTipo", "Alicuota");
                    SCM.Parameters.AddWithValue("@Alicuota", 21);
                    SCM.Parameters.AddWithValue("@Tabla", "");
                    SCM.Parameters.AddWithValue("@minimo", 0);
                    SCM.Parameters.AddWithValue("@minimonosujetoagravamen", 0);
                    SCM.Parameters.AddWithValue("@BaseCalculo", "01=Ppal");
                    SCM.Parameters.AddWithValue("@NHI", "Factura");
                    SCM.Parameters.AddWithValue("@DiscriminaFactura", "");
                    SCM.Parameters.AddWithValue("@Formula", "01=Ppal");
                    SCM.Parameters.AddWithValue("@GidGrupodeCuenta", 0);
                    SCM.Parameters.AddWithValue("@Gravada_Exenta", "Gravada");

                    SCM.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Lists the concepts of one kind for a section and header. Tipo must be exactly "Producto"
        /// or "Servicio" (case-sensitive ==), and it picks which columns are read.
        /// </summary>
        public static List<Entities.ConceptoDetalle> VentasConceptosSel(string Tipo, decimal IdSeccion, decimal IdVentasHeader)
        {
            List<Entities.ConceptoDetalle> lista = new();

            using (SqlConnection SC = new(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new("sp_Ventas_Conceptos_Sel", SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;
                    SCM.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    SCM.Parameters.AddWithValue("@Tipo", Tipo);
                    SCM.Parameters.AddWithValue("@Id_Cond", 1);
                    SCM.Parameters.AddWithValue("@Id_Ventas_Header", IdVentasHeader);
                    SCM.Parameters.AddWithValue("@Id_Seccion", IdSeccion);

                    // The procedure runs before Tipo is checked, so an unknown Tipo still costs a
                    // round trip before the exception.
                    using var DR = SCM.ExecuteReader();

                    if (Tipo == "Producto")
                    {
                        while (DR.Read())
                        {
                            ConceptoDetalle x = new ConceptoDetalle();
                            x.Id = Convert.ToDecimal(DR["Id_Producto"]);
                            // The product name is read by position: the second column of the
                            // result, whatever its name.
                            x.Nombre = Convert.ToString(DR[1]);

                            lista.Add(x);
                        }
                    }
                    else if (Tipo == "Servicio")
                    {
                        while (DR.Read())
                        {
                            ConceptoDetalle x = new ConceptoDetalle();
                            x.Id = Convert.ToDecimal(DR["generadorid"]);
                            x.Nombre = Convert.ToString(DR["Nombre"]);

                            lista.Add(x);
                        }
                    }
                    else
                    {
                        // Throwing here leaves the using blocks, so the reader and the connection
                        // are still disposed.
                        throw new InvalidOperationException("Tipo desconocido");
                    }

                    return lista;
                }
            }
        }

        /// <summary>
        /// Asks the procedure for the taxes of one line and writes them into detalle in place;
        /// nothing is returned. detalle.SubTotal must already be set, because it is sent as the
        /// base amount.
        /// </summary>
        public static void VentasCalculaImpuestosSel(int IdCliente, decimal IdConcepto, string Tipo, Entities.Ventas_Detail detalle)
        {
            using (SqlConnection SC = new(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new("sp_Ventas_Calcula_Impuestos_Sel", SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;
                    SCM.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    SCM.Parameters.AddWithValue("@Id_Cliente", IdCliente);
                    SCM.Parameters.AddWithValue("@principal_orig", detalle.SubTotal);
                    SCM.Parameters.AddWithValue("@IdConcepto", IdConcepto);
                    SCM.Parameters.AddWithValue("@Tipo_Concepto", Tipo);

                    using SqlDataReader DR = SCM.ExecuteReader();

                    // Only the first row is read. When the procedure returns no row, the four tax
                    // fields of detalle keep their previous values.
                    if (DR.Read())
                    {
                        // The four values are read by column position 0 to 3, so the procedure's
                        // column order must match this mapping.
                        detalle.IVA = Convert.ToDecimal(DR[0]);        // IVA Gral
                        detalle.IVAPerc = Convert.ToDecimal(DR[1]);    // IVA Perc
                        detalle.IIBBPerc = Convert.ToDecimal(DR[2]);   // IIBB Perc
                        detalle.IGPerc = Convert.ToDecimal(DR[3]);     // IG Perc
                    }
                }
            }
        }

        /// <summary>
        /// Builds new, unsaved detail lines for the fixed services that the procedure selects for a
        /// client, using the FOB amount and exchange rate. Nothing is written to the database.
        /// </summary>
        public static List<Entities.Ventas_Detail> ServiciosClientesFacturarBuscar(int IdCliente, decimal Fob, decimal TipoCambio)
        {
            using (SqlConnection SC = new(Program.CadenaConeccion))
            {
                using (SqlCommand SCM = new("sp_Servicios_Clientes_Facturar_Buscar", SC))
                {
                    SC.Open();
                    SCM.CommandType = CommandType.StoredProcedure;
                    SCM.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    SCM.Parameters.AddWithValue("@Id_Cliente", IdCliente);
                    SCM.Parameters.AddWithValue("@Fob", Fob);
                    SCM.Parameters.AddWithValue("@TCBna", TipoCambio);

                    using SqlDataReader DR = SCM.ExecuteReader();

                    List<Entities.Ventas_Detail> lst = new();

                    while (DR.Read())
                    {
                        var detail = new Entities.Ventas_Detail();

                        // Generadorid 0 and Estado.Nuevo mark each line as not yet stored, for a
                        // later save through InsUpd.
                        detail.Generadorid = 0;
                        detail.Estado = Estado.Nuevo;
                        detail.IdCliente = IdCliente;
                        detail.Tipo = Convert.ToString(DR["Tipo"]);
                        detail.IdProdServ = Convert.ToDecimal(DR["Id_Servicio_Fijo"]);
                        detail.Detalle = Convert.ToString(DR["Servicio_Fijo"]);
                        // Every line is placed in section 0 named "Gastos Gravados", whatever
                        // service it comes from.
                        detail.IdSeccion = 0;
                        detail.Seccion = "Gastos Gravados";
                        // The price is read from the ninth column by position rather than by name.
                        detail.Precio = Convert.ToDecimal(DR[8]);
                        detail.Cantidad = 1;
                        detail.IVA = Convert.ToDecimal(DR["Iva_Gral"]);

                        lst.Add(detail);
                    }

                    return lst;
                }
            }
        }

        /// <summary>
        /// Maps the current row of an open reader, so the caller must already have called Read and
        /// received true. The column names mirror the parameters InsUpd sends, e.g. Ubicacion to
        /// Seccion, Kilos to IdSeccion, Id_Cliente_Consig to IdCliente and Costo to PrecioDolares.
        /// </summary>
        static Entities.Ventas_Detail loadVentasDetail(SqlDataReader dr)
        {
            Entities.Ventas_Detail oDet = new()
            {
                Estado = Estado.SinCambios,
                Generadorid = Convert.ToDecimal(dr["generadorid"]),
                Tipo = Convert.ToString(dr["Tipo"]),
                IdProdServ = Convert.ToDecimal(dr["Id_Prod_Serv"]),
                Precio = Convert.ToDecimal(dr["Precio"]),
                Cantidad = Convert.ToDecimal(dr["Cantidad"]),
                IVA = Convert.ToDecimal(dr["IVA_Gral_orig"]),
                IVAPerc = Convert.ToDecimal(dr["IVA_Perc_orig"]),
                IIBBPerc = Convert.ToDecimal(dr["IIBB_Perc_orig"]),
                IGPerc = Convert.ToDecimal(dr["IG_Perc_orig"]),
                Seccion = Convert.ToString(dr["Ubicacion"]),
                IdSeccion = Convert.ToDecimal(dr["Kilos"]),
                IdCliente = Convert.ToInt32(dr["Id_Cliente_Consig"]),
                Observaciones = Convert.ToString(dr["Observaciones"]),
                PrecioDolares = Convert.ToDecimal(dr["Costo"]),
                Detalle = Convert.ToString(dr["Detalle"])
            };

            return oDet;
        }

        /// <summary>
        /// Deletes one detail line by its own id inside the caller's transaction. The connection
        /// must already be open. The command is disposed here, but the connection and transaction
        /// stay with the caller.
        /// </summary>
        internal static void Del(decimal Generadorid, bool esProforma, SqlTransaction transaction)
        {
            // The proforma and regular detail tables have separate delete procedures; the flag
            // must match the one used to load the line.
            string spName = esProforma ? "sp_Prof_Ventas_Detail_Del" : "sp_Ventas_Detail_Del";

            using (SqlCommand SCM = new SqlCommand(spName, transaction.Connection, transaction))
            {
                SCM.CommandType = CommandType.StoredProcedure;
                SCM.Parameters.AddWithValue("@generadorid", Generadorid);

                SCM.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Inserts or updates one detail line of header IdHeader inside the caller's transaction.
        /// InsUpd is passed through unchanged, and the procedure uses it to choose between insert
        /// and update.
        /// </summary>
        internal static void InsUpd(decimal InsUpd, decimal IdHeader, Ventas_Detail detail, bool esProforma, SqlTransaction transaction)
        {
            string spName = esProforma ? "sp_Prof_Ventas_Detail_Ins_Upd" : "sp_Ventas_Detail_Ins_Upd";

            using (SqlCommand SCM = new SqlCommand(spName, transaction.Connection, transaction))
            {
                SCM.CommandType = CommandType.StoredProcedure;
                SCM.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                SCM.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                // Both audit stamps are set on every call, so an update also sends a new created
                // date and user.
                SCM.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                SCM.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                SCM.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                SCM.Parameters.AddWithValue("@Id_Ventas_Header", IdHeader);
                SCM.Parameters.AddWithValue("@Tipo", detail.Tipo);
                SCM.Parameters.AddWithValue("@Id_Prod_Serv", detail.IdProdServ);
                SCM.Parameters.AddWithValue("@Precio", detail.Precio);
                SCM.Parameters.AddWithValue("@Cantidad", detail.Cantidad);
                // SubTotal is sent as the entity holds it; it is not recalculated here from Precio
                // and Cantidad.
                SCM.Parameters.AddWithValue("@SubTotal", detail.SubTotal);
                SCM.Parameters.AddWithValue("@IVA_Gral_orig", detail.IVA);
                SCM.Parameters.AddWithValue("@IVA_Perc_orig", detail.IVAPerc);
                SCM.Parameters.AddWithValue("@IIBB_Perc_orig", detail.IIBBPerc);
                SCM.Parameters.AddWithValue("@IG_Perc_orig", detail.IGPerc);
                SCM.Parameters.AddWithValue("@Ubicacion", detail.Seccion);
                // @Id_Ubicacion and @Id_Remate are always 1; the line's own section id travels in
                // @Kilos instead.
                SCM.Parameters.AddWithValue("@Id_Ubicacion", 1);
                SCM.Parameters.AddWithValue("@Id_Cliente_Consig", detail.IdCliente);
                SCM.Parameters.AddWithValue("@Kilos", detail.IdSeccion);
                SCM.Parameters.AddWithValue("@Id_Remate", 1);
                // AddWithValue with a null value supplies no value, and SQL Server then reports
                // the parameter as missing, so these two texts fall back to an empty string.
                SCM.Parameters.AddWithValue("@Observaciones", detail.Observaciones ?? "");
                SCM.Parameters.AddWithValue("@Carpeta", detail.Carpeta ?? "");
                SCM.Parameters.AddWithValue("@Detalle", detail.Detalle);
                SCM.Parameters.AddWithValue("@Costo", detail.PrecioDolares);

                SCM.ExecuteNonQuery();
            }
        }
    }
}
