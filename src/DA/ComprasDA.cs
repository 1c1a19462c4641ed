/*
 * Data access for purchase vouchers: it looks up purchase headers and detail lines, saves a
 * purchase with its lines inside one SQL transaction, and loads report tables, all through stored
 * procedures scoped by Program.IdEmpresa on Program.CadenaConeccion. InsertarCompra and
 * ActualizarCompra open a connection, begin a transaction and run a fixed chain of checks
 * (repeated voucher, CUIT, monthly closures on two dates, invoiced items, cancellations). Any
 * failed check rolls back and shows a message box. They then write the header through
 * Compras_HeaderDA, write the lines through InsUpdDetalle, run the accounting-entry/stock
 * procedure and commit. The private helpers take the caller's SqlTransaction and borrow its
 * Connection, so they only work while that transaction is open. BuscarDetalle tags every line it
 * loads as Estado.SinCambios, and ActualizarCompra relies on that tag to skip untouched lines.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class ComprasDA
    {
        /// <summary>
        /// Looks up one purchase header by company and id and returns its Es_Consignatario column
        /// as a bool, or false when the procedure returns no row. mensaje is overwritten with
        /// Observ_Recarg_Com only when the flag is true; otherwise the caller's value stays as it
        /// was.
        /// </summary>
        public static bool FuePagado(decimal idHeader, ref string mensaje)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    // The connection is opened after the command is created but before any
                    // execution; CreateCommand already bound the command to this connection.
                    conn.Open();
                    cmd.CommandText = "sp_Compras_Header_Buscar";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@generadorid", idHeader);
                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        // Only the first row is read; any further rows the procedure returns are
                        // ignored.
                        if (reader.Read())
                        {
                            bool esConsignatario = Convert.ToBoolean(reader["Es_Consignatario"]);
                            if (esConsignatario)
                            {
                                mensaje = reader["Observ_Recarg_Com"].ToString();
                            }
                            return esConsignatario;
                        }
                        else
                            return false;
                    }
                }
            }
        }

        /// <summary>
        /// Deletes one detail row by its id inside the caller's transaction, so a later rollback in
        /// ActualizarCompra also undoes the delete.
        /// </summary>
        private static void DelDetalle(SqlTransaction transaccion, decimal idAEliminar)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                // The command borrows the transaction's connection; both Connection and
                // Transaction must be set or SqlClient refuses to run a command on a connection
                // that has a pending local transaction.
                cmd.Connection = transaccion.Connection;
                cmd.Transaction = transaccion;
                cmd.CommandText = "sp_Compras_Detail_Del";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@generadorid", idAEliminar);
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the company's default service unit id from the first row of
        /// sp_Unidad_Servicio_Defecto_Sel, or -1 when the procedure returns no row. The value is
        /// only sent to the database for "Cuenta" lines in InsUpdDetalle.
        /// </summary>
        private static decimal GetUnidadServicioDefecto(SqlTransaction transaccion)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = transaccion.Connection;
                cmd.Transaction = transaccion;
                cmd.CommandText = "sp_Unidad_Servicio_Defecto_Sel";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Esta_Empresa", Program.IdEmpresa);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                        return Convert.ToDecimal(dr["generadorid"]);
                }
            }
            // Reached only when the reader had no row; the returns inside the using blocks dispose
            // the reader and command first.
            return (decimal)(-1);
        }

        private static void InsUpdDetalle(SqlTransaction transaccion, Compras_Header header, DetalleCompraViewModel detalle, int insUpd)
        {
            // Queried once per line, before the command is built, even when the line is a
            // "Servicio" that never uses the result.
            decimal unidadServicioPorDefecto = GetUnidadServicioDefecto(transaccion);

            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = transaccion.Connection;
                cmd.Transaction = transaccion;
                
                cmd.CommandText = "sp_Compras_Detail_Ins_Upd";
                cmd.CommandType = CommandType.StoredProcedure;
                
                // The audit columns are all copied from the header, so every line of one save gets
                // the same creator/modifier user and timestamp.
                cmd.Parameters.AddWithValue("@Ins_Upd", insUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", header.Creadopor);
                cmd.Parameters.AddWithValue("@Creadoel", header.Creadoel);
                cmd.Parameters.AddWithValue("@ModificadoPor", header.Modificadopor);
                cmd.Parameters.AddWithValue("@ModificadoEl", header.Modificadoel);
                cmd.Parameters.AddWithValue("@Id_Compras_Header", header.Generadorid);
                
                cmd.Parameters.AddWithValue("@Tipo", detalle.Tipo);    
                
                // Tipo chooses what fills @Codigo, @Id_Prod_Serv and the unit: a "Servicio" line
                // sends its service id and its own unit, while a "Cuenta" line sends the account
                // id in both code slots and the company default unit. For any other Tipo text
                // these three parameters are not added at all.
                if (detalle.Tipo == "Servicio")
                {
                    cmd.Parameters.AddWithValue("@Codigo", detalle.IdServicio);
                    cmd.Parameters.AddWithValue("@Id_Prod_Serv", detalle.IdServicio);
                    cmd.Parameters.AddWithValue("@Id_Unidad_Servivio", detalle.IdUnidadServicio);
                }
                else if (detalle.Tipo == "Cuenta")
                {
                    cmd.Parameters.AddWithValue("@Codigo", detalle.IdCuenta);
                    cmd.Parameters.AddWithValue("@Id_Prod_Serv", detalle.IdCuenta);
                    cmd.Parameters.AddWithValue("@Id_Unidad_Servivio", unidadServicioPorDefecto);
                }
                // @Id_Cuenta is sent for every line whatever its Tipo.
                cmd.Parameters.AddWithValue("@Id_Cuenta", detalle.IdCuenta);
                    
                // Importe is sent both as unit price and as subtotal, and Cantidad separately, so
                // the amount is not multiplied here; BuscarDetalle reads Importe back from
                // SubTotal.
                cmd.Parameters.AddWithValue("@Precio", detalle.Importe);
                cmd.Parameters.AddWithValue("@Cantidad", detalle.Cantidad);
                cmd.Parameters.AddWithValue("@SubTotal", detalle.Importe);
                
                // The tax fields map as IVA to IVA_Gral_orig, PercepcionIVA to IVA_Perc_orig,
                // IIBBCABA to IIBB_Perc_orig and Ganancias to IG_Perc_orig. BuscarDetalle reads
                // the same columns back into the same properties.
                cmd.Parameters.AddWithValue("@IVA_Gral_orig", detalle.IVA);
                cmd.Parameters.AddWithValue("@IVA_Perc_orig", detalle.PercepcionIVA);
                cmd.Parameters.AddWithValue("@IIBB_Perc_orig", detalle.IIBBCABA);
                cmd.Parameters.AddWithValue("@IG_Perc_orig", detalle.Ganancias);

                // These parameters are filled with fixed values for every line; none of them
                // depends on the header or the detail.
                cmd.Parameters.AddWithValue("@Id_A", 0);
                cmd.Parameters.AddWithValue("@DepA", "");
                cmd.Parameters.AddWithValue("@Id_B", 0);
                cmd.Parameters.AddWithValue("@DepB", "");
                cmd.Parameters.AddWithValue("@Id_C", 0);
                cmd.Parameters.AddWithValue("@DepC", "");
                cmd.Parameters.AddWithValue("@Id_D", 0);
                cmd.Parameters.AddWithValue("@DepD", "");
                cmd.Parameters.AddWithValue("@DepE", "");
                cmd.Parameters.AddWithValue("@Id_Ubicacion", 0);
                cmd.Parameters.AddWithValue("@Ubicacion_Show", "");
                cmd.Parameters.AddWithValue("@Id_Deposito", 9);
                cmd.Parameters.AddWithValue("@Deposito", "");
                cmd.Parameters.AddWithValue("@Observaciones", "");
                cmd.Parameters.AddWithValue("@Ingreso_a_Stock", "Si");
                // The IVA percentage enum travels as its integer value in @Id_RP_Certificado, and
                // BuscarDetalle casts that column back to PorcentajeIVA. Changing the enum's
                // numeric values would change how stored lines are read back.
                cmd.Parameters.AddWithValue("@Id_RP_Certificado", (int)detalle.PorcentajeIVA);
                cmd.Parameters.AddWithValue("@Fecha_Certificado", new DateTime(1900, 1, 1));
                // A null Carpeta is sent as an empty string instead of a database null.
                cmd.Parameters.AddWithValue("@Carpeta", detalle.Carpeta ?? "");
                cmd.Parameters.AddWithValue("@IIBB_Perc_BsAs_orig", detalle.IIBBProvincia);

                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        private static bool EstaRepetido(SqlTransaction transaccion, Compras_Header header)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Transaction = transaccion;
                cmd.Connection = transaccion.Connection;
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sp_Control_Comprobantes";
                SqlParameter param = cmd.CreateParameter();
                // The output parameter is added before the inputs; with
                // CommandType.StoredProcedure SqlClient binds parameters by name, so the order
                // does not matter.
                param.Direction = ParameterDirection.Output;
                param.SqlDbType = SqlDbType.Decimal;
                param.ParameterName = "@Control";
                cmd.Parameters.Add(param);
                cmd.Parameters.AddWithValue("@Gid_Registro", header.Generadorid);
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Agente_Asiento", header.Id_Agente_Asiento);
                cmd.Parameters.AddWithValue("@IdModulo", header.IdModulo);
                cmd.Parameters.AddWithValue("@IdOperacion", header.IdOperacion);
                cmd.Parameters.AddWithValue("@IdComprobante", header.IdComprobante);
                cmd.Parameters.AddWithValue("@N_Comprobante", header.N_Comprobante);
                cmd.Parameters.AddWithValue("@N_Comprobante_Letra", header.N_Comprobante_Letra);
                cmd.Parameters.AddWithValue("@N_Comprobante_Sucursal", header.N_Comprobante_Sucursal);

                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();

                // The output value is only available after ExecuteNonQuery has finished.
                return Convert.ToBoolean(param.Value);
            }
        }

        public static List<CompraViewModel> Buscar(DateTime Desde, DateTime Hasta, decimal IdProveedor, string Carpeta, string Numero)
        {
            List<CompraViewModel> lista = new List<CompraViewModel>();

            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "sp_Compras_Header_Buscador_Sel";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@Id_Agente", IdProveedor);
                    cmd.Parameters.AddWithValue("@Id_Operacion", 0);
                    cmd.Parameters.AddWithValue("@Numero", Numero ?? "");
                    cmd.Parameters.AddWithValue("@Desde", Desde);
                    cmd.Parameters.AddWithValue("@Hasta", Hasta);
                    cmd.Parameters.AddWithValue("@Importe", "");
                    cmd.Parameters.AddWithValue("@Carpeta", Carpeta ?? "");

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            CompraViewModel model = new CompraViewModel();
                            // Id, F_Comprobante and Total are converted without a null check, so
                            // rows must always carry them. The text columns are copied only when
                            // they are not DBNull, leaving the model's default otherwise.
                            model.Id = Convert.ToDecimal(dr["generadorid"]);
                            if (!Convert.IsDBNull(dr["Nombre"]))
                                model.Nombre = dr["Nombre"].ToString();
                            if (!Convert.IsDBNull(dr["Operacion"]))
                                model.Operacion = dr["Operacion"].ToString();
                            if (!Convert.IsDBNull(dr["N_Comprobante"]))
                                model.NroComprobante = dr["N_Comprobante"].ToString();
                            model.FechaComprobante = Convert.ToDateTime(dr["F_Comprobante"]);
                            model.Total = Convert.ToDecimal(dr["Total"]);
                            // The model is added before TipoIngreso and Carpeta are set; because
                            // the list holds the same object, those later assignments still show
                            // up in the list.
                            lista.Add(model);

                            if (!Convert.IsDBNull(dr["Tipo_Ingreso"]))
                                model.TipoIngreso = dr["Tipo_Ingreso"].ToString();
                            if (!Convert.IsDBNull(dr["Carpeta"]))
                                model.Carpeta = dr["Carpeta"].ToString();
                        }
                        return lista;
                    }
                }
            }
        }

        private static bool HayItemsFacturados(SqlTransaction transaccion, Compras_Header header)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = transaccion.Connection;
                cmd.Transaction = transaccion;
                cmd.CommandText = "sp_Compras_Vtas_Control_Grabar";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Fact_Header", header.Generadorid);
                cmd.Parameters.AddWithValue("@Idmodulo", header.IdModulo);
                SqlParameter param = cmd.CreateParameter();
                param.SqlDbType = SqlDbType.Decimal;
                param.Direction = ParameterDirection.Output;
                param.ParameterName = "@Cuantos";
                cmd.Parameters.Add(param);
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
                decimal control = Convert.ToDecimal(param.Value);
                return control != 0;
            }
        }

        public static void ControlTieneCUIT(SqlTransaction transaccion, Compras_Header header, out string control)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = transaccion.Connection;
                cmd.Transaction = transaccion;
                cmd.CommandText = "sp_Control_Tiene_CUIT";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Agente_Asiento", header.Id_Agente_Asiento);
                SqlParameter param = cmd.CreateParameter();
                param.SqlDbType = SqlDbType.VarChar;
                param.Size = 255;
                param.Direction = ParameterDirection.Output;
                param.ParameterName = "@Control";
                cmd.Parameters.Add(param);
                SqlParameter param2 = cmd.CreateParameter();
                param2.SqlDbType = SqlDbType.VarChar;
                param2.Size = 50;
                param2.Direction = ParameterDirection.Output;
                param2.ParameterName = "@Documento_Numero";
                cmd.Parameters.Add(param2);

                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();

                // A DBNull output converts to an empty string through ToString, so a null @Control
                // counts as a pass.
                control = param.Value.ToString();
            }
        }

        /// <summary>
        /// Saves a new purchase and its lines in one transaction and returns true only after the
        /// commit. The checks run in a fixed order before anything is written; the first one that
        /// fails rolls back, shows its own message box and returns false. Errors are reported only
        /// through message boxes, never rethrown, so callers see just the bool.
        /// </summary>
        public static bool InsertarCompra(Compras_Header header, IList<DetalleCompraViewModel> listaDetalle)
        {

            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();
                using (SqlTransaction transaccion = conn.BeginTransaction())
                {
                    try
                    {
                        // Creator and timestamp are set on the caller's header object before the
                        // checks, so the object keeps them even when the save is refused.
                        header.Creadopor = Program.IdUsuario;
                        header.Creadoel = DateTime.Now;

                        // At this point the header normally has no assigned id yet; whatever
                        // Generadorid holds is what the duplicate check, the invoiced-items check
                        // and the cancellations check receive.
                        if (EstaRepetido(transaccion, header))
                        {
                            transaccion.Rollback();
                            MessageBox.Show("No se puede insertar la compra porque ya existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        string control = "";

                        ControlTieneCUIT(transaccion, header, out control);

                        if (control != "")
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // The monthly-closure check runs twice, first for the voucher date and
                        // then for the accounting-entry date; either one being closed stops the
                        // save with the procedure's message.
                        if (!ControlCierresMensualesFechaComprobante(transaccion, header.F_Comprobante, out control))
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (!ControlCierresMensualesFechaAsiento(transaccion, header.FechaAsiento, out control))
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (HayItemsFacturados(transaccion, header))
                        {
                            transaccion.Rollback();
                            MessageBox.Show("No se puede insertar la compra porque tiene items facturados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        ControlComprobantePagado (transaccion, header, out control);

                        if (control != "")
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // Passing 0 as the id makes Header_Ins_Upd insert, and its return value is
                        // the new header id.
                        int idRegistro = Compras_HeaderDA.Header_Ins_Upd(transaccion, header, 0);

                        // The new id must be stored on the header before the lines are written,
                        // because InsUpdDetalle sends header.Generadorid as each line's parent id.
                        header.Generadorid = idRegistro;

                        // An empty list is allowed and leaves a header with no lines; each line is
                        // inserted with insUpd 0 whatever its Estado.
                        foreach (DetalleCompraViewModel item in listaDetalle)
                        {
                            InsUpdDetalle(transaccion, header, item, 0);
                        }

                        // After the header and lines exist,
                        // sp_Compras_Asiento_Comprob_Stock_Ins_Upd is run for the new id inside
                        // the same transaction, so a failure here also rolls back the header and
                        // lines.
                        using (SqlCommand conn3 = conn.CreateCommand())
                        {
                            try
                            {
                                conn3.Transaction = transaccion;
                                conn3.CommandText = "sp_Compras_Asiento_Comprob_Stock_Ins_Upd";
                                conn3.CommandType = CommandType.StoredProcedure;
                                conn3.Parameters.AddWithValue("@Id_Compras_Header", idRegistro);

                                General.LogComunicacionSQL(conn3);
                                conn3.ExecuteNonQuery();
                            }
                            finally
                            {
                                conn3?.Dispose();
                            }
                        }
                        // Commit is the only path that returns true.
                        transaccion.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        // The rollback is wrapped on its own so a failing rollback still lets the
                        // original error message be shown.
                        try
                        {
                            transaccion.Rollback();
                        }
                        catch (Exception e2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + e2.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error al guardar compra: " + e.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        private static void ControlComprobantePagado(SqlTransaction transaccion, Compras_Header header, out string control)
        {
            using (SqlCommand cmd = new SqlCommand())
            {
                cmd.Connection = transaccion.Connection;
                cmd.Transaction = transaccion;
                cmd.CommandText = "sp_Compras_Detalle_Cancelaciones";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Compras_Header", header.Generadorid);
                SqlParameter param = cmd.CreateParameter();
                param.SqlDbType = SqlDbType.VarChar;
                param.Size = 1024;
                param.Direction = ParameterDirection.Output;
                param.ParameterName = "@Referencias";
                cmd.Parameters.Add(param);

                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();

                control = param.Value.ToString();
            }
        }

        /// <summary>
        /// Returns the first column of the first row of sp_Servicio_Habitual_Proveedor_Sel for the
        /// supplier, or -1 when no row comes back. It uses its own connection and no transaction.
        /// </summary>
        public static decimal ObtenerServicioHabitualProveedor(decimal IdProveedor)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "sp_Servicio_Habitual_Proveedor_Sel";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Id_Agente", IdProveedor);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        if (dr.Read())
                        {
                            return Convert.ToDecimal(dr[0]);
                        }
                    }

                    return -1;
                }
            }
        }

        /// <summary>
        /// Loads the lines of one purchase header into view models for editing. Every line is
        /// tagged Estado.SinCambios, so ActualizarCompra only writes lines the editor later marks
        /// Nuevo or Modificado. Columns are converted without null checks, so every listed column
        /// must have a value.
        /// </summary>
        public static List<DetalleCompraViewModel> BuscarDetalle(decimal idHeader)
        {
            List<DetalleCompraViewModel> listaResultado = new List<DetalleCompraViewModel>();

            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    cmd.CommandText = "sp_Compras_Detail_Buscar_Simple";
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@idheader", idHeader);

                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            DetalleCompraViewModel detalle = new DetalleCompraViewModel();
                            // Id is narrowed to int here; ActualizarCompra passes this same Id as
                            // the insUpd argument when updating a modified line.
                            detalle.Id = Convert.ToInt32(dr["Generadorid"]);
                            detalle.Tipo = dr["Tipo"].ToString();
                            detalle.IdServicio = Convert.ToDecimal(dr["Id_Prod_Serv"]);
                            detalle.IdCuenta = Convert.ToDecimal(dr["Id_Cuenta"]);
                            detalle.IdUnidadServicio = Convert.ToDecimal(dr["Id_Unidad_Servivio"]);
                            detalle.Cantidad = Convert.ToDecimal(dr["Cantidad"]);
                            detalle.Importe = Convert.ToDecimal(dr["SubTotal"]);
                            
                            // The folder is read before the client lookup below because the lookup
                            // uses it; a DBNull folder becomes an empty string.
                            detalle.Carpeta = dr["Carpeta"].ToString();
                            detalle.PorcentajeIVA = (PorcentajeIVA)Convert.ToInt32(dr["Id_RP_Certificado"]);
                            detalle.PercepcionIVA = Convert.ToDecimal(dr["IVA_Perc_orig"]);
                            detalle.IIBBProvincia = Convert.ToDecimal(dr["IIBB_Perc_BsAs_orig"]);
                            detalle.IIBBCABA = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
                            detalle.Ganancias = Convert.ToDecimal(dr["IG_Perc_orig"]);


                            decimal idAgente;
                            string razonSocial;
                            // Runs once per line while this reader is still open. The agent id it
                            // returns is truncated to int for IdCliente.
                            CarpetasDA.BuscarAgenteDeCarpeta(detalle.Carpeta, out idAgente, out razonSocial);
                            detalle.IdCliente = (int)idAgente;
                            detalle.NombreCliente = razonSocial;

                            detalle.NombreServicio = dr["Servicio"].ToString();

                            // Marking the line unchanged after loading is what lets
                            // ActualizarCompra tell untouched lines apart from new and edited
                            // ones.
                            detalle.Estado = Estado.SinCambios;

                            listaResultado.Add(detalle);
                        }

                        return listaResultado;
                    }
                }
            }

        }

        internal static bool ControlCierresMensualesFechaAsiento(SqlTransaction transaction, DateTime fechaAsiento, out string control)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Control_CierresMensuales_Modulos", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                cmd.Parameters.AddWithValue("@FechaCarga", fechaAsiento);

                SqlParameter paramControl = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                paramControl.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramControl);

                SqlParameter paramAcceso = new SqlParameter("@Acceso", SqlDbType.Decimal);
                paramAcceso.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramAcceso);

                // CommandTimeout is in seconds, so this allows the procedure up to 9000 seconds
                // instead of the 30-second default.
                cmd.CommandTimeout = 9000;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();

                // The text output is cast directly to string.
                control = (string)paramControl.Value;
                decimal acceso = Convert.ToDecimal(paramAcceso.Value);
                return (acceso == 1);
            }

        }

        /// <summary>
        /// Same closure procedure and same rule as the accounting-entry check above, applied to the
        /// voucher date within the caller's transaction; only the label of the date parameter
        /// differs.
        /// </summary>
        internal static bool ControlCierresMensualesFechaComprobante(SqlTransaction transaction, DateTime fechaComprobante, out string control)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Control_CierresMensuales_Modulos", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                cmd.Parameters.AddWithValue("@FechaCarga", fechaComprobante);

                SqlParameter paramControl = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                paramControl.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramControl);

                SqlParameter paramAcceso = new SqlParameter("@Acceso", SqlDbType.Decimal);
                paramAcceso.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramAcceso);

                cmd.CommandTimeout = 9000;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();

                control = (string)paramControl.Value;
                decimal acceso = Convert.ToDecimal(paramAcceso.Value);
                return (acceso == 1);
            }
        }

        internal static bool ControlCierresMensualesFechaComprobante(SqlConnection connection, DateTime fechaComprobante, out string control)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Control_CierresMensuales_Modulos", connection))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                cmd.Parameters.AddWithValue("@FechaCarga", fechaComprobante);

                SqlParameter paramControl = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                paramControl.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramControl);

                SqlParameter paramAcceso = new SqlParameter("@Acceso", SqlDbType.Decimal);
                paramAcceso.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(paramAcceso);

                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();

                control = (string)paramControl.Value;
                decimal acceso = Convert.ToDecimal(paramAcceso.Value);
                return (acceso == 1);
            }
        }

        /// <summary>
        /// Fills a DataTable from sp_RepEstadisticoGastosComprasPropios for the company and date
        /// range, with agrupado passed through unchanged. Because the connection is already open,
        /// the adapter leaves it open and the using block closes it.
        /// </summary>
        public static System.Data.DataTable CargarEstadisticoGastosComprasPropios(DateTime fechaDesde, DateTime fechaHasta, int agrupado)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_RepEstadisticoGastosComprasPropios", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                    cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);
                    cmd.Parameters.AddWithValue("@Agrupado", agrupado);

                    General.LogComunicacionSQL(cmd);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dtResultado = new System.Data.DataTable();
                        // Fill loads every row before returning, so the table is complete after
                        // the connection is disposed.
                        da.Fill(dtResultado);
                        return dtResultado;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the other report loaders, using sp_RepEstadisticoBalanceGestion; the
        /// table's columns are whatever the procedure returns.
        /// </summary>
        public static System.Data.DataTable CargarEstadisticoBalanceGestion(DateTime fechaDesde, DateTime fechaHasta, int agrupado)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_RepEstadisticoBalanceGestion", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                    cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);
                    cmd.Parameters.AddWithValue("@Agrupado", agrupado);

                    General.LogComunicacionSQL(cmd);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dtResultado = new System.Data.DataTable();
                        da.Fill(dtResultado);
                        return dtResultado;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, using sp_RepEstadisticoGastosComprasTerceros with company, date range and
        /// agrupado.
        /// </summary>
        public static System.Data.DataTable CargarEstadisticoGastosComprasTerceros(DateTime fechaDesde, DateTime fechaHasta, int agrupado)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_RepEstadisticoGastosComprasTerceros", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                    cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);
                    cmd.Parameters.AddWithValue("@Agrupado", agrupado);

                    General.LogComunicacionSQL(cmd);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dtResultado = new System.Data.DataTable();
                        da.Fill(dtResultado);
                        return dtResultado;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, using sp_RepEstadisticoRendicionesPropias.
        /// </summary>
        public static System.Data.DataTable CargarEstadisticoRendicionesPropias(DateTime fechaDesde, DateTime fechaHasta, int agrupado)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_RepEstadisticoRendicionesPropias", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                    cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);
                    cmd.Parameters.AddWithValue("@Agrupado", agrupado);

                    General.LogComunicacionSQL(cmd);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dtResultado = new System.Data.DataTable();
                        da.Fill(dtResultado);
                        return dtResultado;
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern, using sp_RepEstadisticoRendicionesTerceros.
        /// </summary>
        public static System.Data.DataTable CargarEstadisticoRendicionesTerceros(DateTime fechaDesde, DateTime fechaHasta, int agrupado)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_RepEstadisticoRendicionesTerceros", conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde);
                    cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta);
                    cmd.Parameters.AddWithValue("@Agrupado", agrupado);

                    General.LogComunicacionSQL(cmd);

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                    {
                        DataTable dtResultado = new System.Data.DataTable();
                        da.Fill(dtResultado);
                        return dtResultado;
                    }
                }
            }
        }

        /// <summary>
        /// Saves changes to an existing purchase in one transaction, running the same checks in the
        /// same order as InsertarCompra before writing anything. detallesEliminados holds the ids
        /// of lines to delete. listaDetalle is written according to each line's Estado. Returns
        /// true only after the commit; every failure shows a message box and returns false.
        /// </summary>
        public static bool ActualizarCompra(Compras_Header header, IList<DetalleCompraViewModel> listaDetalle, List<decimal> detallesEliminados)
        {

            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                conn.Open();
                using (SqlTransaction transaccion = conn.BeginTransaction())
                {
                    try
                    {
                        // Only the modifier fields are refreshed; the creation fields keep
                        // whatever the header already carried and are resent as they are to each
                        // written line.
                        header.Modificadopor = Program.IdUsuario;
                        header.Modificadoel = DateTime.Now;

                        if (EstaRepetido(transaccion, header))
                        {
                            transaccion.Rollback();
                            MessageBox.Show("No se puede modificar la compra porque ya existe", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }


                        string control = "";
                        ControlTieneCUIT(transaccion, header, out control);

                        if (control != "")
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (!ControlCierresMensualesFechaComprobante(transaccion, header.F_Comprobante, out control))
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (!ControlCierresMensualesFechaAsiento(transaccion, header.FechaAsiento, out control))
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (HayItemsFacturados(transaccion, header))
                        {
                            transaccion.Rollback();
                            MessageBox.Show("No se puede insertar la compra porque tiene items facturados", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        ControlComprobantePagado(transaccion, header, out control);

                        if (control != "")
                        {
                            transaccion.Rollback();
                            MessageBox.Show(control, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // Passing the existing id makes Header_Ins_Upd update that header; its
                        // return value is not needed here because the id does not change.
                        Compras_HeaderDA.Header_Ins_Upd(transaccion, header, header.Generadorid);

                        // Deletions run before inserts and updates, all in the same transaction,
                        // so a later failure restores the deleted lines as well.
                        foreach (var item in detallesEliminados)
                        {
                            DelDetalle(transaccion, item);
                        }

                        // Lines marked SinCambios are skipped, Nuevo lines are inserted with
                        // insUpd 0, and Modificado lines are updated by passing their own Id. Any
                        // other Estado value is also skipped.
                        foreach (DetalleCompraViewModel item in listaDetalle)
                        {
                            if (item.Estado == Estado.SinCambios)
                            {

                            }
                            else if (item.Estado == Estado.Nuevo)
                            {
                                InsUpdDetalle(transaccion, header, item, 0);
                            }
                            else if (item.Estado == Estado.Modificado)
                            {
                                InsUpdDetalle(transaccion, header, item, item.Id);
                            }
                        }

                        // Reruns the accounting-entry/stock procedure for the header after the
                        // lines change, inside the transaction, so it works from the saved lines.
                        using (SqlCommand conn3 = conn.CreateCommand())
                        {
                            try
                            {
                                conn3.Transaction = transaccion;
                                conn3.CommandText = "sp_Compras_Asiento_Comprob_Stock_Ins_Upd";
                                conn3.CommandType = CommandType.StoredProcedure;
                                conn3.Parameters.AddWithValue("@Id_Compras_Header", header.Generadorid);

                                General.LogComunicacionSQL(conn3);
                                conn3.ExecuteNonQuery();
                            }
                            finally
                            {
                                conn3?.Dispose();
                            }
                        }

                        // As in InsertarCompra, commit is the only path that returns true.
                        transaccion.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        // The rollback has its own try so a failed rollback is reported without
                        // hiding the original error, which is shown afterwards.
                        try
                        {
                            transaccion.Rollback();
                        }
                        catch (Exception e2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + e2.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error al guardar compra: " + e.Message, "Error",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

        }
    }
}
