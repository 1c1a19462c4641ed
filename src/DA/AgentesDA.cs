/*
 * Reads and writes agent records, the roles linked to them and their automatic services in SQL
 * Server, mostly through stored procedures. Every public method except loadAgentes opens its own
 * connection from Program.CadenaConeccion and disposes it before returning. Reads return a scalar,
 * fill a DataTable, or map a row to an Agentes through loadAgentes. Saving goes through InsUpd,
 * which opens one connection and one transaction and passes that transaction to the private
 * helpers, so the agent row, its roles and its services are committed or rolled back together.
 * InsUpdAgente must run first because it writes the generated id into agente.Generadorid, which
 * the role and service steps then use.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.Formularios;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Holds no fields of its own; the connection string, user id and company id are read from
    /// Program on every call, so a change there affects the next call.
    /// </summary>
    public static class AgentesDA
    {
        /// <summary>
        /// Returns the Documento_Numero of the first agent whose Generadorid matches, or null when
        /// no row matches; a NULL column in a found row comes back as an empty string, because
        /// Convert.ToString turns DBNull into "".
        /// </summary>
        public static string CuitAgente(int IdAgente)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = cn.CreateCommand())
            {
                cn.Open();

                // A plain text query rather than a procedure; the id travels as a parameter value
                // and is not spliced into the SQL text.
                cm.CommandText = "select Documento_Numero from agentes where Generadorid=@IdAgente";
                cm.Parameters.AddWithValue("@IdAgente", IdAgente);

                using (SqlDataReader dr = cm.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        return Convert.ToString(dr[0]);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Runs sp_Agentes_Buscar and maps only the first row through loadAgentes, or returns null
        /// when the procedure yields no rows. loadAgentes reads columns by name, so the procedure's
        /// result set must carry every column it indexes, or the read throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static Agentes BuscarAgente(int IdAgente)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = cn.CreateCommand())
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.CommandText = "sp_Agentes_Buscar";
                cm.Parameters.AddWithValue("@generadorid", IdAgente);
                General.LogComunicacionSQL(cm);
                using (SqlDataReader dr = cm.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Mapping happens while the reader is still open; it has to finish before
                        // the using block disposes the reader.
                        return loadAgentes(dr);
                    }
                    return null;
                }
            }
        }

        /// <summary>
        /// Returns the whole result of sp_Roles_Sel with no filter; the table's columns are
        /// whatever the procedure selects. The connection is opened before Fill, so Fill leaves it
        /// open and the using block closes it.
        /// </summary>
        public static DataTable RolesSel()
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = new SqlCommand("sp_Roles_Sel", conn))
            {
                conn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                using (var da = new SqlDataAdapter(cm))
                {
                    var dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Lists the role links of one master agent id and returns an empty list when there are
        /// none. Generadorid and Id_Rol go through Convert.ToDecimal, which throws on a NULL
        /// column, while a NULL Rol becomes "". The Generadorid read here is the link row's own id,
        /// which InsUpd compares with zero and which BorrarRolAutorizado takes.
        /// </summary>
        public static List<RolAutorizado> RolesAutorizadosSel(decimal Id_Agente)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = new SqlCommand("sp_Roles_Autorizados_Sel", cn))
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@Gid_Master", Id_Agente);
                using (var dr = cm.ExecuteReader())
                {
                    List<RolAutorizado> roles = new List<RolAutorizado>();
                    while (dr.Read())
                    {
                        RolAutorizado rol = new RolAutorizado();
                        rol.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
                        rol.IdRol = Convert.ToDecimal(dr["Id_Rol"]);
                        rol.Rol = Convert.ToString(dr["Rol"]);
                        roles.Add(rol);
                    }
                    return roles;
                }
            }
        }

        /// <summary>
        /// Fills the two ref arguments from the first row of sp_Perfil_Impositivo_Comercial. When
        /// no row comes back, both keep whatever values the caller passed in. A NULL
        /// EsProveedorTerceros makes Convert.ToInt16 throw.
        /// </summary>
        public static void GetDatosAgente(int IdAgente, ref string Letra, ref short EsProveedorTerceros)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = new SqlCommand("sp_Perfil_Impositivo_Comercial", cn))
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@Id_Agente", IdAgente);
                General.LogComunicacionSQL(cm);
                using (var dr = cm.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Letra is taken from the second column by position, not by name, so
                        // changing the column order in the procedure's select changes what lands
                        // here; a NULL value gives "".
                        Letra = dr[1].ToString();
                        EsProveedorTerceros = Convert.ToInt16(dr["EsProveedorTerceros"]);
                    }
                }
            }
        }

        public static bool BorrarAgente(decimal IdAgente)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = cn.CreateCommand())
            {
                cn.Open();
                cm.CommandText = "sp_Agentes_Del";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@generadorid", IdAgente);
                SqlParameter parOut = cm.CreateParameter();
                parOut.ParameterName = "@Cuantos";
                parOut.Direction = ParameterDirection.Output;
                parOut.SqlDbType = SqlDbType.Decimal;
                cm.Parameters.Add(parOut);
                General.LogComunicacionSQL(cm);
                cm.ExecuteNonQuery();
                // Output values are populated only after ExecuteNonQuery has finished, so this
                // read must follow the call.
                decimal result = Convert.ToDecimal(parOut.Value);
                return result == 0;
            }
        }

        private static bool InsUpdAgente(decimal insUpd, Agentes agente, ref string control, SqlTransaction transaction)
        {
            using (SqlCommand cm = new SqlCommand())
            {
                // Connection and Transaction must match; SqlCommand throws
                // InvalidOperationException if a command runs on a connection with a pending
                // transaction it is not enlisted in.
                cm.Transaction = transaction;
                cm.Connection = transaction.Connection;
                cm.CommandText = "sp_Agentes_Ins_Upd";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@Ins_Upd", insUpd);
                // Creation and modification stamps are sent on both inserts and updates with the
                // same user. Each comes from its own DateTime.Now call, so the two times can
                // differ by a few ticks.
                cm.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cm.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cm.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cm.Parameters.AddWithValue("@Modificadoel", DateTime.Now);
                // insUpd of 0 is the insert case here, the same test InsUpd uses; an insert sends
                // no Codigo, and an update sends the existing one.
                if (insUpd == 0)
                {
                    cm.Parameters.AddWithValue("@Codigo", DBNull.Value);
                }
                else
                {
                    cm.Parameters.AddWithValue("@Codigo", agente.Codigo);
                }
                cm.Parameters.AddWithValue("@Nombre", agente.Nombre);
                // Most optional strings are coalesced to "" so that each parameter carries a value
                // rather than a CLR null.
                cm.Parameters.AddWithValue("@Tipo", agente.Tipo ?? "");
                cm.Parameters.AddWithValue("@Direccion", agente.Direccion ?? "");
                cm.Parameters.AddWithValue("@Ciudad", agente.Ciudad ?? "");
                cm.Parameters.AddWithValue("@Id_Provincia", agente.Id_Provincia);
                cm.Parameters.AddWithValue("@Codigo_Postal", agente.Codigo_Postal ?? "");
                cm.Parameters.AddWithValue("@Id_Pais", agente.Id_Pais);
                cm.Parameters.AddWithValue("@Telefonos", agente.Telefonos ?? "");
                cm.Parameters.AddWithValue("@Faxes", agente.Faxes ?? "");
                cm.Parameters.AddWithValue("@Celulares", agente.Celulares ?? "");
                cm.Parameters.AddWithValue("@Mails", agente.Mails ?? "");
                cm.Parameters.AddWithValue("@WebPage", agente.WebPage ?? "");
                cm.Parameters.AddWithValue("@Otros_Datos", agente.Otros_Datos ?? "");
                cm.Parameters.AddWithValue("@Id_Documento", agente.Id_Documento);
                cm.Parameters.AddWithValue("@Documento_Numero", agente.Documento_Numero);
                cm.Parameters.AddWithValue("@Id_CondIVA", agente.Id_CondIVA);
                cm.Parameters.AddWithValue("@Id_Cond_Comercial", agente.Id_Cond_Comercial);
                cm.Parameters.AddWithValue("@Cod_Centro_TE_SRA", agente.Cod_Centro_TE_SRA ?? "");
                cm.Parameters.AddWithValue("@Cod_IETS", agente.Cod_IETS ?? "");
                cm.Parameters.AddWithValue("@Cod_Centro_TE_SENASA", agente.Cod_Centro_TE_SENASA ?? "");
                cm.Parameters.AddWithValue("@Cod_Banco_Semen_SRA", agente.Cod_Banco_Semen_SRA ?? "");
                cm.Parameters.AddWithValue("@Cod_Banco_Semen_SENASA", agente.Cod_Banco_Semen_SENASA ?? "");
                cm.Parameters.AddWithValue("@Cod_Centro_IA", agente.Cod_Centro_IA ?? "");
                cm.Parameters.AddWithValue("@Cod_CABIA", agente.Cod_CABIA ?? "");
                cm.Parameters.AddWithValue("@IB_Situacion", agente.IB_Situacion ?? "");
                cm.Parameters.AddWithValue("@Jurisdiccion", agente.Jurisdiccion ?? "");
                cm.Parameters.AddWithValue("@InsRg830", agente.InsRg830);
                cm.Parameters.AddWithValue("@Id_Regimen_IG", agente.Id_Regimen_IG);
                cm.Parameters.AddWithValue("@Id_Servicio_Fijo", agente.Id_Servicio_Fijo);
                cm.Parameters.AddWithValue("@Precio_Servicio_Fijo", agente.Precio_Servicio_Fijo);
                cm.Parameters.AddWithValue("@Id_Servicio_Calculado", agente.Id_Servicio_Calculado);
                cm.Parameters.AddWithValue("@Porcentaje_Servicio_Calculado", agente.Porcentaje_Servicio_Calculado);
                cm.Parameters.AddWithValue("@Tipo_Calculo_Servicio_Calculado", agente.Tipo_Calculo_Servicio_Calculado);
                cm.Parameters.AddWithValue("@Modo_Rendicion_Terceros", agente.Modo_Rendicion_Terceros);
                cm.Parameters.AddWithValue("@Id_Servicio_Fijo_B", agente.Id_Servicio_Fijo_B);
                cm.Parameters.AddWithValue("@Precio_Servicio_Fijo_B", agente.Precio_Servicio_Fijo_B);
                cm.Parameters.AddWithValue("@Id_Moneda_Precio_Minimo", agente.Id_Moneda_Precio_Minimo);
                
                cm.Parameters.AddWithValue("@Id_Cliente_Alpha", agente.Id_Cliente_Alpha);
                cm.Parameters.AddWithValue("@NroCliente_DelCliente", agente.NroCliente_DelCliente);
                cm.Parameters.AddWithValue("@EstadoActivoSN", agente.EstadoActivoSN);
                cm.Parameters.AddWithValue("@EsProveedorTerceros", agente.EsProveedorTerceros);
                cm.Parameters.AddWithValue("@IdServicioNoGravadoDefecto", agente.IdServicioNoGravadoDefecto);
                
                // A variable-length output parameter needs an explicit Size; 255 caps the message
                // the procedure can return in @Control.
                var parOutControl = cm.CreateParameter();
                parOutControl.ParameterName = "@Control";
                parOutControl.SqlDbType = SqlDbType.VarChar;
                parOutControl.Size = 255;
                parOutControl.Direction = ParameterDirection.Output;
                cm.Parameters.Add(parOutControl);
                // Declared as output on both paths, so an update also reports the agent id back.
                var parOutGid = cm.CreateParameter();
                parOutGid.ParameterName = "@generadorid";
                parOutGid.SqlDbType = SqlDbType.Decimal;
                parOutGid.Direction = ParameterDirection.Output;
                cm.Parameters.Add(parOutGid);
                General.LogComunicacionSQL(cm);
                cm.ExecuteNonQuery();
                // If the procedure leaves @generadorid NULL, this conversion throws before
                // @Control is read, and InsUpd's catch block then rolls back.
                agente.Generadorid = Convert.ToDecimal(parOutGid.Value);
                // A NULL @Control becomes "" here, just as an empty one does, so both count as
                // success; any text, such as a validation message, makes the method return false.
                control = parOutControl.Value.ToString();
                return string.IsNullOrEmpty(control);
            }
        }

        /// <summary>
        /// Fills a table from sp_VentasTerceros_Conceptos_Sel for the current Program.IdEmpresa.
        /// All other filter values are fixed constants, so callers cannot vary them.
        /// </summary>
        public static DataTable VentasTercerosConceptoSel()
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = new SqlCommand("sp_VentasTerceros_Conceptos_Sel", conn))
            {
                conn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cm.Parameters.AddWithValue("@Tipo", "Servicio");
                cm.Parameters.AddWithValue("@Id_Cond", 1);
                cm.Parameters.AddWithValue("@Id_Ventas_Header", 0);
                cm.Parameters.AddWithValue("@Id_Seccion", 1);

                using (var da = new SqlDataAdapter(cm))
                {
                    var dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
        }

        /// <summary>
        /// Inserts or updates one automatic service row inside the caller's transaction: insUpd 0
        /// inserts, and a service's Generadorid updates that row. Nothing is read back, so a new
        /// service's id is not written into the object.
        /// </summary>
        private static void InsUpdServicioAutomatico(decimal insUpd, Servicios_Automaticos servicio, SqlTransaction transaction)
        {
            using (SqlCommand cm = new SqlCommand())
            {
                cm.Transaction = transaction;
                cm.Connection = transaction.Connection;
                cm.CommandText = "sp_Servicios_Automaticos_Ins_Upd";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@Ins_Upd", insUpd);
                cm.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cm.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cm.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cm.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cm.Parameters.AddWithValue("@Id_Agente", servicio.Id_Agente);
                cm.Parameters.AddWithValue("@Id_Servicio", servicio.Id_Servicio);
                cm.Parameters.AddWithValue("@Id_Base_Calculo_Servicio", servicio.Id_Base_Calculo_Servicio);
                cm.Parameters.AddWithValue("@RangSuperior", servicio.RangSuperior);
                cm.Parameters.AddWithValue("@RangInferior", servicio.RangInferior);
                cm.Parameters.AddWithValue("@Porcentaje", servicio.Porcentaje);
                cm.Parameters.AddWithValue("@PrecioMinimo", servicio.PrecioMinimo);
                cm.Parameters.AddWithValue("@Id_Moneda_Precio", servicio.Id_Moneda_Precio);
                cm.Parameters.AddWithValue("@Id_Tipo_Cambio", servicio.Id_Tipo_Cambio);

                cm.Parameters.AddWithValue("@IdModeloOperacion", servicio.IdModeloOperacion);
                cm.Parameters.AddWithValue("@IdOrden", servicio.IdOrden);
                cm.Parameters.AddWithValue("@FechaDesde", servicio.FechaDesde);
                cm.Parameters.AddWithValue("@FechaHasta", servicio.FechaHasta);
                General.LogComunicacionSQL(cm);
                cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes one automatic service by its id inside the caller's transaction.
        /// </summary>
        private static void DelServicioAutomatico(decimal idServicio, SqlTransaction transaction)
        {
            using (SqlCommand cm = new SqlCommand())
            {
                cm.CommandText = "sp_Servicios_Automaticos_Del";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Transaction = transaction;
                cm.Connection = transaction.Connection;
                cm.Parameters.AddWithValue("@generadorid", idServicio);
                General.LogComunicacionSQL(cm);
                cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Saves an agent and its related rows in one transaction and returns true only after
        /// Commit. insUpd 0 takes the insert path and any other value the edit path. On failure it
        /// shows a message box itself and returns false, so callers get only the bool. The insert
        /// path ignores serviciosAutomaticosAEliminar and idRolesAEliminar. If any list the chosen
        /// path enumerates is null, the resulting exception is caught and the transaction is rolled
        /// back.
        /// </summary>
        public static bool InsUpd(Agentes agente, TipoAgente tipoAgente, decimal insUpd, IList<Servicios_Automaticos> serviciosAutomaticos, IList<decimal> serviciosAutomaticosAEliminar, IList<RolAutorizado> RolesAutorizados, List<decimal> idRolesAEliminar)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            {
                cn.Open();
                using (SqlTransaction transaction = cn.BeginTransaction())
                {
                    try
                    {
                        string control = "";
                        // Must run before the role and service steps, because it fills
                        // agente.Generadorid, which they use as the master id.
                        if (!InsUpdAgente(insUpd, agente, ref control, transaction))
                        {
                            // Rolling back before showing the dialog means the transaction is not
                            // held open while the message box waits for the user.
                            transaction.Rollback();
                            MessageBox.Show(control, "No se pudo guardar el agente", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        // On insert, a Cliente or Proveedor type gets exactly one fixed role and
                        // RolesAutorizados is not read; any other type takes every role in the
                        // list.
                        if (insUpd == 0)
                        {
                            // insert
                            if (tipoAgente == TipoAgente.Cliente)
                            {
                                // Inserto el rol cliente
                                InsertarRolAutorizado(agente, 2, transaction);
                            }
                            else if (tipoAgente == TipoAgente.Proveedor)
                            {
                                // Inserto el rol proveedor
                                InsertarRolAutorizado(agente, 5, transaction);
                            }
                            else
                            {
                                // Inserto los roles del agente
                                foreach (var rol in RolesAutorizados)
                                {
                                    InsertarRolAutorizado(agente, rol.IdRol, transaction);
                                }
                            }
                            // Inserto los servicios automaticos del agente
                            foreach (var servicio in serviciosAutomaticos)
                            {
                                // The services of a new agent were made with agent 0: they take
                                // the new agente.Generadorid.
                                servicio.Id_Agente = agente.Generadorid;
                                // Every service is inserted with insUpd 0 whatever its Estado,
                                // since nothing for a new agent exists yet to update.
                                InsUpdServicioAutomatico(0, servicio, transaction);
                            }
                        }
                        else
                        {
                            // edit
                            // Borro los eliminados
                            foreach (var idServicio in serviciosAutomaticosAEliminar)
                            {
                                // Deletions run first, then service inserts and updates, then role
                                // inserts, then role deletions, all on the same transaction.
                                DelServicioAutomatico(idServicio, transaction);
                            }
                            // actualizo los servicios automaticos
                            foreach (var servicio in serviciosAutomaticos)
                            {
                                // Only Nuevo and Modificado services are sent; a service in any
                                // other state is left untouched in the database.
                                if (servicio.Estado == ViewModels.Estado.Nuevo)
                                {
                                    // Unlike the insert path, Id_Agente is not reassigned here, so
                                    // a new service must already carry the agent's id.
                                    InsUpdServicioAutomatico(0, servicio, transaction);
                                }
                                else if (servicio.Estado == ViewModels.Estado.Modificado)
                                {
                                    // The service's own Generadorid is passed as insUpd, so a
                                    // nonzero value selects the row to update.
                                    InsUpdServicioAutomatico(servicio.Generadorid, servicio, transaction);
                                }
                            }
                            //Inserto o actualizo los roles autorizados
                            foreach (var rol in RolesAutorizados)
                            {
                                // A Generadorid of 0 marks a role link not yet saved; links
                                // already saved are neither updated nor re-inserted.
                                if (rol.Generadorid == 0)
                                {
                                    InsertarRolAutorizado(agente, rol.IdRol, transaction);
                                }
                            }
                            //Borro los que marque como borrar
                            foreach (var idRol in idRolesAEliminar)
                            {
                                // Takes link-row ids, not role ids, matching the Generadorid
                                // values that RolesAutorizadosSel returns.
                                BorrarRolAutorizado(idRol, transaction);
                            }                            
                        }
                        // Reached only when every step above succeeded; an exception from Commit
                        // itself also lands in the catch block below.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception e)
                    {
                        // Rollback can itself throw, for example after a failed Commit or on a
                        // broken connection; the inner catch keeps that from hiding the original
                        // error, which is still shown next.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("No se pudo guardar el agente: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        private static void InsertarRolAutorizado(Agentes agente, decimal IdRol, SqlTransaction transaction)
        {
            using (SqlCommand cm = new SqlCommand("sp_Roles_Autorizados_Ins_Upd", transaction.Connection, transaction))
            {
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@Ins_Upd", 0);
                cm.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cm.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cm.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cm.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cm.Parameters.AddWithValue("@Gid_Master", agente.Generadorid);
                cm.Parameters.AddWithValue("@Id_Rol", IdRol);
                General.LogComunicacionSQL(cm);
                cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes one role link by the link row's own id inside the caller's transaction.
        /// </summary>
        private static void BorrarRolAutorizado(decimal Generadorid, SqlTransaction transaction)
        {
            using (SqlCommand cm = new SqlCommand("sp_Roles_Autorizados_Del", transaction.Connection, transaction))
            {
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@generadorid", Generadorid);
                cm.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the CodigoFe column of the first row from
        /// sp_TiposDocumentosdeIdentidad_CodigoFE_Sel as an int; Convert.ToInt32 throws if that
        /// value is NULL.
        /// </summary>
        public static int CodigoTipoFEAgente(int IdAgente)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = new SqlCommand("sp_TiposDocumentosdeIdentidad_CodigoFE_Sel", cn))
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@QueAgente", IdAgente);
                using (var dr = cm.ExecuteReader())
                {
                    dr.Read();
                    return Convert.ToInt32(dr["CodigoFe"]);
                }
            }
        }

        /// <summary>
        /// Returns Documento_Numero from the first row of sp_Agente_Numero_Documento_Sel, with NULL
        /// becoming "". This uses a different query than CuitAgente, which reads the same column.
        /// </summary>
        public static string NroDocumentoFEAgente(int IdAgente)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cm = new SqlCommand("sp_Agente_Numero_Documento_Sel", cn))
            {
                cn.Open();
                cm.CommandType = CommandType.StoredProcedure;
                cm.Parameters.AddWithValue("@QueAgente", IdAgente);
                using (var dr = cm.ExecuteReader())
                {
                    dr.Read();
                    return Convert.ToString(dr["Documento_Numero"]);
                }
            }
        }

        /// <summary>
        /// Maps the reader's current row, so the caller must already have called Read and got true.
        /// Each column is checked for DBNull first, so a NULL column leaves that Agentes property
        /// at its default. For example, a NULL Ciudad keeps whatever Ciudad the new Agentes starts
        /// with, while a value of 'X' sets it to "X". Every column named below must exist in the
        /// result set.
        /// </summary>
        public static Agentes loadAgentes(SqlDataReader dr)
        {
            Agentes agente = new Agentes();
            if (!Convert.IsDBNull(dr["Generadorid"])) { agente.Generadorid = Convert.ToDecimal(dr["Generadorid"]); }
            if (!Convert.IsDBNull(dr["Codigo"])) { agente.Codigo = Convert.ToDecimal(dr["Codigo"]); }
            if (!Convert.IsDBNull(dr["Nombre"])) { agente.Nombre = dr["Nombre"].ToString(); }
            if (!Convert.IsDBNull(dr["Tipo"])) { agente.Tipo = dr["Tipo"].ToString(); }
            if (!Convert.IsDBNull(dr["Direccion"])) { agente.Direccion = dr["Direccion"].ToString(); }
            if (!Convert.IsDBNull(dr["Ciudad"])) { agente.Ciudad = dr["Ciudad"].ToString(); }
            if (!Convert.IsDBNull(dr["Id_Provincia"])) { agente.Id_Provincia = Convert.ToDecimal(dr["Id_Provincia"]); }
            if (!Convert.IsDBNull(dr["Codigo_Postal"])) { agente.Codigo_Postal = dr["Codigo_Postal"].ToString(); }
            if (!Convert.IsDBNull(dr["Id_Pais"])) { agente.Id_Pais = Convert.ToDecimal(dr["Id_Pais"]); }
            if (!Convert.IsDBNull(dr["Telefonos"])) { agente.Telefonos = dr["Telefonos"].ToString(); }
            if (!Convert.IsDBNull(dr["Faxes"])) { agente.Faxes = dr["Faxes"].ToString(); }
            if (!Convert.IsDBNull(dr["Celulares"])) { agente.Celulares = dr["Celulares"].ToString(); }
            if (!Convert.IsDBNull(dr["Mails"])) { agente.Mails = dr["Mails"].ToString(); }
            if (!Convert.IsDBNull(dr["WebPage"])) { agente.WebPage = dr["WebPage"].ToString(); }
            if (!Convert.IsDBNull(dr["Otros_Datos"])) { agente.Otros_Datos = dr["Otros_Datos"].ToString(); }
            if (!Convert.IsDBNull(dr["Id_Documento"])) { agente.Id_Documento = Convert.ToDecimal(dr["Id_Documento"]); }
            if (!Convert.IsDBNull(dr["Documento_Numero"])) { agente.Documento_Numero = dr["Documento_Numero"].ToString(); }
            if (!Convert.IsDBNull(dr["Id_CondIVA"])) { agente.Id_CondIVA = Convert.ToDecimal(dr["Id_CondIVA"]); }
            if (!Convert.IsDBNull(dr["Id_Cond_Comercial"])) { agente.Id_Cond_Comercial = Convert.ToDecimal(dr["Id_Cond_Comercial"]); }
            if (!Convert.IsDBNull(dr["Cod_Centro_TE_SRA"])) { agente.Cod_Centro_TE_SRA = dr["Cod_Centro_TE_SRA"].ToString(); }
            if (!Convert.IsDBNull(dr["Cod_IETS"])) { agente.Cod_IETS = dr["Cod_IETS"].ToString(); }
            if (!Convert.IsDBNull(dr["Cod_Centro_TE_SENASA"])) { agente.Cod_Centro_TE_SENASA = dr["Cod_Centro_TE_SENASA"].ToString(); }
            if (!Convert.IsDBNull(dr["Cod_Banco_Semen_SRA"])) { agente.Cod_Banco_Semen_SRA = dr["Cod_Banco_Semen_SRA"].ToString(); }
            if (!Convert.IsDBNull(dr["Cod_Banco_Semen_SENASA"])) { agente.Cod_Banco_Semen_SENASA = dr["Cod_Banco_Semen_SENASA"].ToString(); }
            if (!Convert.IsDBNull(dr["Cod_Centro_IA"])) { agente.Cod_Centro_IA = dr["Cod_Centro_IA"].ToString(); }
            if (!Convert.IsDBNull(dr["Cod_CABIA"])) { agente.Cod_CABIA = dr["Cod_CABIA"].ToString(); }
            if (!Convert.IsDBNull(dr["IB_Situacion"])) { agente.IB_Situacion = dr["IB_Situacion"].ToString(); }
            if (!Convert.IsDBNull(dr["Jurisdiccion"])) { agente.Jurisdiccion = dr["Jurisdiccion"].ToString(); }
            if (!Convert.IsDBNull(dr["InsRg830"])) { agente.InsRg830 = Convert.ToDecimal(dr["InsRg830"]); }
            if (!Convert.IsDBNull(dr["Id_Regimen_IG"])) { agente.Id_Regimen_IG = Convert.ToDecimal(dr["Id_Regimen_IG"]); }
            if (!Convert.IsDBNull(dr["Id_Servicio_Fijo"])) { agente.Id_Servicio_Fijo = Convert.ToDecimal(dr["Id_Servicio_Fijo"]); }
            if (!Convert.IsDBNull(dr["Precio_Servicio_Fijo"])) { agente.Precio_Servicio_Fijo = Convert.ToDecimal(dr["Precio_Servicio_Fijo"]); }
            if (!Convert.IsDBNull(dr["Id_Servicio_Calculado"])) { agente.Id_Servicio_Calculado = Convert.ToDecimal(dr["Id_Servicio_Calculado"]); }
            if (!Convert.IsDBNull(dr["Porcentaje_Servicio_Calculado"])) { agente.Porcentaje_Servicio_Calculado = Convert.ToDecimal(dr["Porcentaje_Servicio_Calculado"]); }
            if (!Convert.IsDBNull(dr["Tipo_Calculo_Servicio_Calculado"])) { agente.Tipo_Calculo_Servicio_Calculado = Convert.ToDecimal(dr["Tipo_Calculo_Servicio_Calculado"]); }
            if (!Convert.IsDBNull(dr["Modo_Rendicion_Terceros"])) { agente.Modo_Rendicion_Terceros = Convert.ToDecimal(dr["Modo_Rendicion_Terceros"]); }
            if (!Convert.IsDBNull(dr["Id_Servicio_Fijo_B"])) { agente.Id_Servicio_Fijo_B = Convert.ToDecimal(dr["Id_Servicio_Fijo_B"]); }
            if (!Convert.IsDBNull(dr["Precio_Servicio_Fijo_B"])) { agente.Precio_Servicio_Fijo_B = Convert.ToDecimal(dr["Precio_Servicio_Fijo_B"]); }
            if (!Convert.IsDBNull(dr["Id_Moneda_Precio_Minimo"])) { agente.Id_Moneda_Precio_Minimo = Convert.ToDecimal(dr["Id_Moneda_Precio_Minimo"]); }
            if (!Convert.IsDBNull(dr["Id_Cliente_Alpha"])) { agente.Id_Cliente_Alpha = Convert.ToDecimal(dr["Id_Cliente_Alpha"]); }
            if (!Convert.IsDBNull(dr["NroCliente_DelCliente"])) { agente.NroCliente_DelCliente = Convert.ToDecimal(dr["NroCliente_DelCliente"]); }
            if (!Convert.IsDBNull(dr["EstadoActivoSN"])) { agente.EstadoActivoSN = dr["EstadoActivoSN"].ToString(); }
            // Read as Int32 here, while GetDatosAgente reads a column of the same name from
            // another procedure as Int16.
            if (!Convert.IsDBNull(dr["EsProveedorTerceros"])) { agente.EsProveedorTerceros = Convert.ToInt32(dr["EsProveedorTerceros"]); }
            
            if (!Convert.IsDBNull(dr["IdServicioNoGravadoDefecto"])) { agente.IdServicioNoGravadoDefecto= Convert.ToDecimal(dr["IdServicioNoGravadoDefecto"]); }
            return agente;
        }
    }
}
