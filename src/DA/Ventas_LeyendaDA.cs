/*
 * Reads and writes sales legends and legend templates in SQL Server, almost entirely through
 * stored procedures plus one inline DELETE. Each read opens its own connection from
 * Program.CadenaConeccion, logs the command with General.LogComunicacionSQL, and maps rows into
 * LeyendaMariaViewModel or PlantillaLeyendaVentas objects, using Estado to tell fields loaded from
 * a template (Nuevo) from saved ones (SinCambios). RecargarDatosSIM overwrites Valor on fields the
 * caller already holds, one query per field. Template writes go through InsertarHeaderPlantilla
 * and InsertarCampoPlantilla, while Del and InsUpd run on the caller's transaction and its
 * connection. Wherever it appears, the esProforma flag picks between the proforma and the regular
 * procedure name.
 */
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Holds no state; every member is static, and each call opens or borrows its own connection.
    /// </summary>
    public class Ventas_LeyendaDA
    {
        /// <summary>
        /// Loads the detail rows of one template header as new legend fields, each marked
        /// Estado.Nuevo, unlike BuscarLeyendas, which marks saved rows SinCambios; Generadorid is
        /// left unset. The list is empty when the header has no details.
        /// </summary>
        public static List<LeyendaMariaViewModel> CargarPlantilla(decimal idPlantillaHeader)
        {
            var plantilla = new List<LeyendaMariaViewModel>();

            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Template_Ventas_Leyenda_Detail_Buscar", connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Id_Template_Ventas_Leyenda_Header", idPlantillaHeader);
                General.LogComunicacionSQL(command);

                using (var dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var campo = new LeyendaMariaViewModel();
                        campo.Dato = System.Convert.ToString(dr["Concepto"]);
                        var valor = System.Convert.ToString(dr["Valor"]);
                        // Convert.ToString turns a DBNull column into an empty string, so both
                        // NULL and '' are stored as the placeholder "-"; for example, a row with
                        // Valor NULL yields Valor "-".
                        if (string.IsNullOrEmpty(valor))
                            campo.Valor = "-";
                        else
                            campo.Valor = valor;
                        campo.Estado = Estado.Nuevo;
                        plantilla.Add(campo);
                    }
                    // Returning inside the using blocks still disposes the reader, the command and
                    // the connection on the way out.
                    return plantilla;
                }
            }
        }

        /// <summary>
        /// Lists the Nombre column of sp_Campos_Maria_Sel in reader order; unlike BuscarPlantillas,
        /// it passes no company or other filter.
        /// </summary>
        public static List<string> BuscarCampos()
        {
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Campos_Maria_Sel", connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                List<string> campos = new List<string>();
                General.LogComunicacionSQL(command);
                using (var dr = command.ExecuteReader())
                {
                    while(dr.Read())
                    {
                        campos.Add(System.Convert.ToString(dr["Nombre"]));
                    }
                    return campos;
                }
            }
        }

        /// <summary>
        /// Lists the templates of the current company (Program.IdEmpresa), filling only Generadorid
        /// and Nombre; details are fetched separately with CargarPlantilla, which takes a header
        /// id.
        /// </summary>
        public static List<PlantillaLeyendaVentas> BuscarPlantillas()
        {
            var plantillas = new List<PlantillaLeyendaVentas>();
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Template_Ventas_Leyenda_Header_Sel", connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                General.LogComunicacionSQL(command);
                using (var dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var plantilla = new PlantillaLeyendaVentas();
                        plantilla.Generadorid = System.Convert.ToDecimal(dr["Generadorid"]);
                        plantilla.Nombre = System.Convert.ToString(dr["Nombre"]);
                        plantillas.Add(plantilla);
                    }
                }
                return plantillas;
            }
        }

        /// <summary>
        /// For each field, asks sp_Consultar_Campo_Maria for the value of the field named by Dato
        /// for this despacho and agent, and writes it back into the same object. Only the first
        /// column of the first row is read; if no row comes back, the field keeps its old Valor and
        /// Estado. The ref cotizacionmaria keeps the caller's value unless a non-empty
        /// COTIZACION_PAGOS value is found. All commands share one connection opened once, and each
        /// reader is closed before the next command runs, since a single connection cannot serve
        /// two open readers without MARS.
        /// </summary>
        public static void RecargarDatosSIM(
            string despacho, int idAgente, 
            IList<LeyendaMariaViewModel> campos,
            ref string cotizacionmaria) // devuelve la cotización que se busca en la maria.
        {          
            using (var con = new SqlConnection(Program.CadenaConeccion))
            {
                con.Open();
                foreach (var campo in campos)
                {
                    using (var command = new SqlCommand("sp_Consultar_Campo_Maria", con))
                    {
                        command.CommandType = CommandType.StoredProcedure;
                        command.Parameters.AddWithValue("@DESPACHO", despacho);
                        command.Parameters.AddWithValue("@NombreCampo", campo.Dato);
                        command.Parameters.AddWithValue("@Id_Agente", idAgente);

                        General.LogComunicacionSQL(command);

                        using (var dr = command.ExecuteReader())
                        {
                            if (dr.Read())
                            {
                                var valor = System.Convert.ToString(dr[0]);
                                // An empty or NULL result becomes "-", and in that case
                                // cotizacionmaria is left untouched even for COTIZACION_PAGOS.
                                if (string.IsNullOrEmpty(valor))
                                    campo.Valor = "-";
                                else
                                {
                                    campo.Valor = valor;
                                    // Exact, case-sensitive match on the field name.
                                    if (campo.Dato == "COTIZACION_PAGOS")
                                    {
                                        cotizacionmaria = campo.Valor;
                                    }
                                }
                                    
                                // Only SinCambios turns into Modificado, and it does so even when
                                // the value read equals the previous one; a Nuevo field, such as
                                // one loaded from a template, stays Nuevo.
                                if (campo.Estado == Estado.SinCambios)
                                    campo.Estado = Estado.Modificado;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the saved legends of a sale or proforma header, keeping each row's generadorid and
        /// marking it SinCambios so later edits can be told apart. Unlike CargarPlantilla, an empty
        /// Valor stays empty here rather than becoming "-".
        /// </summary>
        public static List<LeyendaMariaViewModel> BuscarLeyendas(decimal idVentasHeader, bool esProforma)
        {
            string nombreSP = esProforma ? "sp_Prof_Ventas_Leyenda_Buscar" : "sp_Ventas_Leyenda_Buscar";

            var leyendas = new List<LeyendaMariaViewModel>();
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand(nombreSP, connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Id_Ventas_Header", idVentasHeader);
                General.LogComunicacionSQL(command);

                using (var dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        var leyenda = new LeyendaMariaViewModel();
                        leyenda.Generadorid = System.Convert.ToDecimal(dr["generadorid"]);
                        leyenda.Dato = System.Convert.ToString(dr["Concepto"]);
                        leyenda.Valor = System.Convert.ToString(dr["Valor"]);
                        leyenda.Estado = Estado.SinCambios;
                        leyendas.Add(leyenda);
                    }
                    return leyendas;
                }
            }
        }

        /// <summary>
        /// Returns the legend rows of one global entry number as a DataTable. Fill finds the
        /// connection already open and leaves it open, and the outer using closes it.
        /// </summary>
        public static DataTable RepVentasLeyendas(decimal NumeroAsiento)
        {
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Sub_Rep_Ventas_Leyendas", connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@N_AsientoGlobal", NumeroAsiento);
                General.LogComunicacionSQL(command);

                using (var da = new SqlDataAdapter(command))
                {
                    var tabla = new DataTable();
                    da.Fill(tabla);
                    return tabla;
                }
            }
        }

        /// <summary>
        /// Inserta el encabezado de una plantilla de leyendas en ventas
        /// </summary>
        /// <param name="nombre">Nombre de la nueva plantilla</param>
        /// <param name="connection">Conexión abierta sobre la que se inserta</param>
        private static decimal InsertarHeaderPlantilla(string nombre, SqlConnection connection)
        {
            using (var command = new SqlCommand("sp_Template_Ventas_Leyenda_Header_Ins_Upd", connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Ins_Upd", 0);
                command.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                command.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                command.Parameters.AddWithValue("@Nombre", nombre);
                // The new header id comes back through this output parameter and can only be read
                // after ExecuteNonQuery.
                var parameter = new SqlParameter("@Generadorid", SqlDbType.Decimal);
                parameter.Direction = ParameterDirection.Output;
                command.Parameters.Add(parameter);
                // No transaction is attached, so the header is saved on its own before any detail
                // row is written.
                command.ExecuteNonQuery();

                return Convert.ToDecimal(parameter.Value);
            }           
        }

        /// <summary>
        /// Writes one template detail row, taking Concepto from Dato and Valor as is. The
        /// transaction is optional: InsertarPlantilla calls this without one, and
        /// ActualizarPlantilla passes its own.
        /// </summary>
        private static void InsertarCampoPlantilla(decimal idHeader, LeyendaMariaViewModel campo, SqlConnection connection, SqlTransaction transaction = null)
        {
            using (var command = new SqlCommand("sp_Template_Ventas_Leyenda_Detail_Ins_Upd", connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                // SqlClient rejects a command on a connection with an open transaction unless the
                // command is enlisted in it, so ActualizarPlantilla must pass its transaction.
                if (transaction != null) command.Transaction = transaction;
                command.Parameters.AddWithValue("@Ins_Upd", 0);
                command.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                command.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                command.Parameters.AddWithValue("@Id_Template_Ventas_Leyenda_Header", idHeader);
                command.Parameters.AddWithValue("@Concepto", campo.Dato);
                command.Parameters.AddWithValue("@Valor", campo.Valor);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Creates the header, then one detail per field, all on one connection without a
        /// transaction. An empty list leaves a header with no details. If a detail insert throws,
        /// the header and earlier details stay saved and the exception reaches the caller.
        /// </summary>
        public static void InsertarPlantilla(string nombre, IList<LeyendaMariaViewModel> campos)
        {
            using (var conecction = new SqlConnection(Program.CadenaConeccion))
            {
                conecction.Open();
                decimal idHeader = InsertarHeaderPlantilla(nombre, conecction);
                foreach(var campo in campos)
                {
                    InsertarCampoPlantilla(idHeader, campo, conecction);
                }
            }
        }

        /// <summary>
        /// Actualiza todos los campos de la plantilla especificada eliminandolos primeros y volviéndolos a crear.
        /// </summary>
        /// <param name="idHeader">id de la plantilla a actualizar</param>
        /// <param name="campos">lista de los campos para actualizar</param>
        /// <returns>true si la plantilla se actualizó, false si hubo un error</returns>
        public static bool ActualizarPlantilla(decimal idHeader, IList<LeyendaMariaViewModel> campos)
        {
            using(var connection = new SqlConnection(Program.CadenaConeccion))
            {
                connection.Open();
                using(var transaction = connection.BeginTransaction())
                {
                    try
                    {
                        // Deleting first makes fields missing from the new list disappear. Because
                        // the delete runs inside the transaction, a failure during the inserts
                        // brings the old details back on rollback.
                        using (var command = new SqlCommand("Delete from Template_Ventas_Leyenda_Detail where Id_Template_Ventas_Leyenda_Header=@IdHeader", connection, transaction))
                        {
                            command.Parameters.AddWithValue("@IdHeader", idHeader);
                            command.ExecuteNonQuery();
                        }

                        // With an empty list the template ends up with no details, and the method
                        // still returns true.
                        foreach(var campo in campos)
                        {
                            InsertarCampoPlantilla(idHeader, campo, connection, transaction);
                        }

                        transaction.Commit();
                        return true;
                    }
                    catch (Exception)
                    {
                        // Every exception is swallowed and reported as false. If the rollback
                        // itself fails, the user sees a message box and false is still returned.
                        try
                        {
                            transaction.Rollback();
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("No se pudo hacer rollback: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        return false;
                    }
                }                
            }
        }

        /// <summary>
        /// Deletes sale or proforma legends for the given id on the caller's transaction and its
        /// connection. It neither commits nor logs, so the caller owns both the commit and the
        /// rollback.
        /// </summary>
        internal static void Del(decimal Id, bool esProforma, SqlTransaction transaction)
        {
            string nombreSP = esProforma ? "sp_Prof_Ventas_Leyendas_Del" : "sp_Ventas_Leyendas_Del";
            using (var command = new SqlCommand(nombreSP, transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@generadorid", Id);
                command.ExecuteNonQuery();
            }
        }

        internal static void InsUpd(decimal InsUpd, decimal IdHeader, LeyendaMariaViewModel leyenda, bool esProforma, SqlTransaction transaction)
        {
            string nombreSP = esProforma ? "sp_Prof_Ventas_Leyenda_Ins_Upd" : "sp_Ventas_Leyenda_Ins_Upd";

            using (var command = new SqlCommand(nombreSP, transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                command.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                command.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                command.Parameters.AddWithValue("@Id_Ventas_Header", IdHeader);
                command.Parameters.AddWithValue("@Concepto", leyenda.Dato);
                command.Parameters.AddWithValue("@Total", 1);
                command.Parameters.AddWithValue("@Valor", leyenda.Valor);
                command.ExecuteNonQuery();
            }
        }
    }
}
