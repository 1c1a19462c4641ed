/*
 * Loads the Servicios_Automaticos rows for an id, fetches single named fields through
 * sp_Consultar_Campo_Maria, and has the database compute Ventas_Detail lines from a set of
 * amounts. Each method opens its own connection from Program.CadenaConeccion and calls one stored
 * procedure. None of them catches exceptions, so SQL and conversion errors reach the caller.
 * Buscar builds its objects through the private loadServicios_Automaticos and then adds display
 * columns, while CalcularServicioAutomatico maps rows straight into lines marked as new. The two
 * ConsultarCampoMaria methods share one procedure and its parameters, and differ only in how they
 * convert and default the first column.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Util;

// NOTA:
// En este archivo están soportados los procedimientos almacenados del CRUD de la tabla.
// Esos Procedures deben estar creados en la Base de Datos que se accede.
#endregion

namespace Alpha.Contable.Complementos.DA {
    // ReSharper disable once InconsistentNaming

    public static class Servicios_AutomaticosDA {

        public static IList<Servicios_Automaticos> Buscar(decimal idAgente) {
            List<Servicios_Automaticos> servicios = new List<Servicios_Automaticos>();

            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = connection.CreateCommand()) {

                connection.Open();

                command.CommandText = "sp_Servicios_Automaticos_Sel";
                command.CommandType = CommandType.StoredProcedure;

                command.Parameters.AddWithValue("@generadorid", idAgente);

                using (var dataReader = command.ExecuteReader()) {
                    while (dataReader.Read()) {
                        Servicios_Automaticos servicio = loadServicios_Automaticos(dataReader);

                        // These five columns are read only here, so sp_Servicios_Automaticos_Sel
                        // must return them alongside every column loadServicios_Automaticos reads.
                        if (!Convert.IsDBNull(dataReader["Nombre_Servicio"])) {
                            servicio.NombreServicio = dataReader["Nombre_Servicio"].ToString();
                        }

                        if (!Convert.IsDBNull(dataReader["Base_Calculo"])) {
                            servicio.BaseCalculo = dataReader["Base_Calculo"].ToString();
                        }

                        if (!Convert.IsDBNull(dataReader["Moneda"])) {
                            servicio.Moneda = dataReader["Moneda"].ToString();
                        }

                        if (!Convert.IsDBNull(dataReader["Tipo_De_Cambio"])) {
                            servicio.TipoCambio = dataReader["Tipo_De_Cambio"].ToString();
                        }

                        if (!Convert.IsDBNull(dataReader["ModeloOperacion"])) {
                            servicio.ModeloOperacion = dataReader["ModeloOperacion"].ToString();
                        }
                        // Set after loading, so that rows just read from the database start as
                        // unchanged.
                        servicio.Estado = Estado.SinCambios;
                        servicios.Add(servicio);
                    }

                    return servicios;
                }
            }
        }

        /// <summary>
        /// Returns one numeric field of a shipment file, chosen by NombreCampo. If the procedure
        /// returns no rows, or a NULL in the first column, it returns 0.
        /// </summary>
        public static decimal ConsultarCampoMariaDecimal(string despacho, int idAgente, string NombreCampo) {
            using (var sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (var sqlCommand = new SqlCommand("sp_Consultar_Campo_Maria", sqlConnection)) {
                sqlConnection.Open();

                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@DESPACHO", despacho);
                sqlCommand.Parameters.AddWithValue("@NombreCampo", NombreCampo);
                sqlCommand.Parameters.AddWithValue("@Id_Agente", idAgente);
                General.LogComunicacionSQL(sqlCommand);
                using (var reader = sqlCommand.ExecuteReader()) {
                    // Either no row or a NULL in the first column returns 0, and later columns are
                    // ignored.
                    if (!reader.Read() || Convert.IsDBNull(reader[0])) {
                        return 0;
                    }
                    // InvariantCulture matters only when the procedure returns the value as text:
                    // "1234.5" then reads as 1234.5 whatever the machine's culture is. A numeric
                    // column converts directly.
                    return Convert.ToDecimal(reader[0], CultureInfo.InvariantCulture);
                }
            }
        }

        /// <summary>
        /// Uses the same procedure and parameters as ConsultarCampoMariaDecimal but returns the
        /// first column as text. Convert.ToString uses the current culture, so a numeric field
        /// comes back formatted for the machine, unlike the invariant conversion in the decimal
        /// version.
        /// </summary>
        public static string ConsultarCampoMariaString(string despacho, int idAgente, string NombreCampo) {
            string resultado = "";

            using (var sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (var sqlCommand = new SqlCommand("sp_Consultar_Campo_Maria", sqlConnection)) {
                sqlConnection.Open();

                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@DESPACHO", despacho);
                sqlCommand.Parameters.AddWithValue("@NombreCampo", NombreCampo);
                sqlCommand.Parameters.AddWithValue("@Id_Agente", idAgente);
                General.LogComunicacionSQL(sqlCommand);
                using (var reader = sqlCommand.ExecuteReader()) {
                    // No row or a NULL ends up as an empty string.
                    if (reader.Read() && !Convert.IsDBNull(reader[0])) {
                        resultado = Convert.ToString(reader[0]);
                    }
                    
                    return resultado;
                }
            }
        }

        /// <summary>
        /// Sends the amounts, both exchange rates, the model id and Program.IdEmpresa to
        /// sp_Servicios_Automaticos_Calcular; the calculation itself happens in the procedure. Each
        /// returned row becomes one Ventas_Detail, and no rows give an empty list.
        /// </summary>
        public static List<Ventas_Detail> CalcularServicioAutomatico(int IdAgente, decimal Fob, decimal Cif, decimal Peso, decimal Cantidad, decimal TipoCambioSim, decimal TipoCambioLibre, decimal IdModeloOperacion) {

            using (var sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (var sqlCommand = new SqlCommand("sp_Servicios_Automaticos_Calcular", sqlConnection)) {
                sqlConnection.Open();

                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                sqlCommand.Parameters.AddWithValue("@Id_Agente", IdAgente);
                sqlCommand.Parameters.AddWithValue("@FOB", Fob);
                sqlCommand.Parameters.AddWithValue("@CIF", Cif);
                sqlCommand.Parameters.AddWithValue("@Peso", Peso);
                sqlCommand.Parameters.AddWithValue("@Cantidad", Cantidad);
                sqlCommand.Parameters.AddWithValue("@TCSIM", TipoCambioSim);
                sqlCommand.Parameters.AddWithValue("@TCLIBRE", TipoCambioLibre);
                sqlCommand.Parameters.AddWithValue("@IdModeloOperacion", IdModeloOperacion);

                using (var reader = sqlCommand.ExecuteReader()) {
                    var renglones = new List<Ventas_Detail>();
                    while (reader.Read()) {
                        var servicio = new Ventas_Detail();
                        
                        // Lines are marked Nuevo, unlike the rows that Buscar marks SinCambios.
                        servicio.Estado = Estado.Nuevo;
                        // There are no DBNull checks here. Convert.ToString turns a NULL into an
                        // empty string, but a NULL in Id_Servicio, Id_Agente,
                        // Precio_Unitario_Servicio or Iva_Gral throws InvalidCastException. An
                        // Id_Agente outside the int range throws OverflowException.
                        servicio.Tipo = Convert.ToString(reader["Tipo"]);
                        servicio.IdProdServ = Convert.ToDecimal(reader["Id_Servicio"]);
                        servicio.Seccion = Convert.ToString(reader["Seccion"]);
                        servicio.IdCliente = Convert.ToInt32(reader["Id_Agente"]);
                        servicio.Detalle = Convert.ToString(reader["Nombre_Servicio"]);
                        servicio.Precio = Convert.ToDecimal(reader["Precio_Unitario_Servicio"]); 
                        // The Cantidad argument only reaches the procedure; every returned line
                        // gets a quantity of 1.
                        servicio.Cantidad =  1;
                        servicio.IVA = Convert.ToDecimal(reader["Iva_Gral"]);

                        renglones.Add(servicio);
                    }

                    return renglones;
                }
            }

        }

        /// <summary>
        /// Maps the current row of dr onto a new Servicios_Automaticos, copying each column only
        /// when it is not DBNull and otherwise leaving the default. dr must be on a row, and a
        /// missing column name throws IndexOutOfRangeException.
        /// </summary>
        private static Servicios_Automaticos loadServicios_Automaticos(SqlDataReader dr) {
            Servicios_Automaticos servicios_Automaticos = new Servicios_Automaticos();

            if (!Convert.IsDBNull(dr["Generadorid"])) {
                servicios_Automaticos.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }

            if (!Convert.IsDBNull(dr["Creadopor"])) {
                servicios_Automaticos.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }

            if (!Convert.IsDBNull(dr["Creadoel"])) {
                servicios_Automaticos.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }

            if (!Convert.IsDBNull(dr["Modificadopor"])) {
                servicios_Automaticos.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }

            if (!Convert.IsDBNull(dr["Modificadoel"])) {
                servicios_Automaticos.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }

            if (!Convert.IsDBNull(dr["Id_Agente"])) {
                servicios_Automaticos.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            }

            if (!Convert.IsDBNull(dr["Id_Servicio"])) {
                servicios_Automaticos.Id_Servicio = Convert.ToDecimal(dr["Id_Servicio"]);
            }

            if (!Convert.IsDBNull(dr["Id_Base_Calculo_Servicio"])) {
                servicios_Automaticos.Id_Base_Calculo_Servicio = Convert.ToDecimal(dr["Id_Base_Calculo_Servicio"]);
            }

            if (!Convert.IsDBNull(dr["RangSuperior"])) {
                servicios_Automaticos.RangSuperior = Convert.ToDecimal(dr["RangSuperior"]);
            }

            if (!Convert.IsDBNull(dr["RangInferior"])) {
                servicios_Automaticos.RangInferior = Convert.ToDecimal(dr["RangInferior"]);
            }

            if (!Convert.IsDBNull(dr["Porcentaje"])) {
                servicios_Automaticos.Porcentaje = Convert.ToDecimal(dr["Porcentaje"]);
            }
            if (!Convert.IsDBNull(dr["PrecioMinimo"])) {
                servicios_Automaticos.PrecioMinimo = Convert.ToDecimal(dr["PrecioMinimo"]);
            }

            if (!Convert.IsDBNull(dr["Id_Moneda_Precio"])) {
                servicios_Automaticos.Id_Moneda_Precio = Convert.ToDecimal(dr["Id_Moneda_Precio"]);
            }

            if (!Convert.IsDBNull(dr["Id_Tipo_Cambio"])) {
                servicios_Automaticos.Id_Tipo_Cambio = Convert.ToDecimal(dr["Id_Tipo_Cambio"]);
            }
             if (!Convert.IsDBNull(dr["IdModeloOperacion"])) {
                servicios_Automaticos.IdModeloOperacion = Convert.ToDecimal(dr["IdModeloOperacion"]);
            }

            if (!Convert.IsDBNull(dr["IdOrden"])) {
                servicios_Automaticos.IdOrden = Convert.ToDecimal(dr["IdOrden"]);
            }

            // The two date columns are never left unset: a NULL start or end is replaced by a
            // fixed date written here, so callers always get a complete range.
            if (!Convert.IsDBNull(dr["Fecha_Desde"])) {
                servicios_Automaticos.FechaDesde = Convert.ToDateTime(dr["Fecha_Desde"]);
            } else {
                servicios_Automaticos.FechaDesde = new DateTime(2017, 1, 1);
            }

            if (!Convert.IsDBNull(dr["Fecha_Hasta"])) {
                servicios_Automaticos.FechaHasta = Convert.ToDateTime(dr["Fecha_Hasta"]);
            } else {
                servicios_Automaticos.FechaHasta = new DateTime(2018, 12, 31);
            }

            return servicios_Automaticos;
        }
    }
}
