/*
 * Reads and writes rows of the Servicios table on SQL Server. Each method opens its own connection
 * from Program.CadenaConeccion and disposes it before returning, so no connection or state is
 * shared between calls and they can run in any order. Every method builds a command, hands it to
 * General.LogComunicacionSQL and then executes it. Rows read through a SqlDataReader are turned
 * into Servicios objects by loadServicios, while InsUpd and Eliminar call stored procedures and
 * turn their output parameters into a true/false result. selectByCodigo and the three list readers
 * catch every exception, show it in a MessageBox and return null, while selectById,
 * SelectGrillaServicios, InsUpd and Eliminar let exceptions reach the caller.
 */
#region USING DIRECTIVES
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Util;

// NOTA:
// En este archivo están soportados los procedimientos almacenados del CRUD de la tabla.
// Esos Procedures deben estar creados en la Base de Datos que se accede.
#endregion

namespace Alpha.Contable.Complementos.DA {

    /// <summary>
    /// Every member is static and the class has no fields, so nothing carries over from one call to
    /// the next.
    /// </summary>
    public static class ServiciosDA {

        /// <summary>
        /// Returns the first row whose Generadorid matches, or null when none does. There is no
        /// try/catch here, so a connection, SQL or conversion error is thrown to the caller instead
        /// of being shown.
        /// </summary>
        public static Servicios selectById(decimal generadorid) {
            using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand sqlCommand = sqlConnection.CreateCommand()) {
                sqlConnection.Open();

                // SELECT * returns the table's own columns, and loadServicios then looks each one
                // up by name, so the table must keep every column that method reads.
                sqlCommand.CommandText = "SELECT * FROM Servicios WHERE Generadorid=@generadorid";
                sqlCommand.Parameters.AddWithValue("@generadorid", generadorid);
                General.LogComunicacionSQL(sqlCommand);

                using (SqlDataReader dataReader = sqlCommand.ExecuteReader()) {
                    // Only the first row is read; if several rows shared the Generadorid, the rest
                    // would be ignored.
                    if (dataReader.Read()) {
                        return loadServicios(dataReader);
                    } else {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// A null result means either that no row matched or that an exception was caught and shown
        /// to the user, so callers cannot tell the two apart from the return value.
        /// </summary>
        public static Servicios selectByCodigo(int codigo) {
            try {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand sqlCommand = sqlConnection.CreateCommand()) {
                    sqlConnection.Open();
                    // 300 seconds, where selectById keeps the SqlCommand default of 30.
                    sqlCommand.CommandTimeout  = 300; 
                    sqlCommand.CommandText = "SELECT * FROM Servicios WHERE Codigo=@Codigo";
                    sqlCommand.Parameters.AddWithValue("@Codigo", codigo);
                    General.LogComunicacionSQL(sqlCommand);
                    using (SqlDataReader dataReader = sqlCommand.ExecuteReader()) {
                        if (dataReader.Read()) {
                            return loadServicios(dataReader);
                        } else {
                            return null;
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure lands here, including one thrown inside loadServicios for a missing
                // column or a value that cannot be converted.
                MessageBox.Show(ex.Message, "ServiciosDA->SelectByCodigo");;
                return null;
            }
        }

        // Seleccion de TODOS LOS SERVICIOS
        public static List<Servicios> selectAll()
        
        {
            // Declared outside the try so that the finally block can close it whether the loop
            // completes or throws.
            SqlDataReader dataReader = null;

            try {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand sqlCommand = new SqlCommand()) {
                    sqlConnection.Open();

                    List<Servicios> listaServicios = new List<Servicios>();
                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = CommandType.StoredProcedure;
                    // This reader calls a stored procedure rather than a SELECT, so the columns
                    // come from sp_ServiciosLoadAll, and they must include every column
                    // loadServicios reads.
                    sqlCommand.CommandText = "sp_ServiciosLoadAll";
                    sqlCommand.CommandTimeout  = 300;
                    General.LogComunicacionSQL(sqlCommand);
                    dataReader = sqlCommand.ExecuteReader();
                    
                    while (dataReader.Read()) {
                        Servicios servicios = loadServicios(dataReader);
                        listaServicios.Add(servicios);
                    }

                    // No matching rows give an empty list, not null; null comes only from the
                    // catch block.
                    return listaServicios;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "ServiciosDA->SelectAll"); ;
                return null;
            }
            finally {
                // dataReader is still null when the exception happened before ExecuteReader, for
                // example when Open failed.
                if (dataReader != null) {
                    dataReader.Close();
                }
            }
        }

        // Seleccion de TODOS LOS SERVICIOS FIJOS
        public static List<Servicios> selectServiciosFijos()

        {
            SqlDataReader dataReader = null;

            try {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand sqlCommand = new SqlCommand()) {
                    sqlConnection.Open();

                    List<Servicios> listaServicios = new List<Servicios>();
                    sqlCommand.Connection = sqlConnection;
                    // Filters on Id_Seccion equal to 0 and sorts by Servicio, so
                    // selectServiciosPorSeccion(0) returns the same rows in the same order.
                    sqlCommand.CommandText = "SELECT * FROM Servicios WHERE Id_Seccion=0 ORDER BY Servicio";
                    sqlCommand.CommandTimeout = 300;
                    General.LogComunicacionSQL(sqlCommand);
                    dataReader = sqlCommand.ExecuteReader();

                    while (dataReader.Read()) {
                        Servicios servicios = loadServicios(dataReader);
                        listaServicios.Add(servicios);
                    }

                    return listaServicios;
                }
            }
            catch (Exception ex) {
                // Returns null on error, while a query with no matches returns an empty list.
                MessageBox.Show(ex.Message, "ServiciosDA->SelectAll"); ;
                return null;
            }
            finally {
                if (dataReader != null) {
                    dataReader.Close();
                }
            }
        }

        // Seleccion de TODOS LOS SERVICIOS POR SECCION
        public static List<Servicios> selectServiciosPorSeccion(int Id_Seccion)

        {
            SqlDataReader dataReader = null;

            try {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand sqlCommand = new SqlCommand()) {
                    sqlConnection.Open();

                    List<Servicios> listaServicios = new List<Servicios>();
                    sqlCommand.Connection = sqlConnection;
                    // The section is a parameter. For example, 5 returns only the rows with
                    // Id_Seccion 5, sorted by Servicio.
                    sqlCommand.CommandText = "SELECT * FROM Servicios WHERE Id_Seccion=@Id_Seccion ORDER BY Servicio";
                    sqlCommand.Parameters.AddWithValue("@Id_Seccion", Id_Seccion);
                    sqlCommand.CommandTimeout = 300;
                    General.LogComunicacionSQL(sqlCommand);
                    dataReader = sqlCommand.ExecuteReader();

                    while (dataReader.Read()) {
                        Servicios servicios = loadServicios(dataReader);
                        listaServicios.Add(servicios);
                    }

                    return listaServicios;
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "ServiciosDA->selectServiciosPorSeccion"); ;
                return null;
            }
            finally {
                if (dataReader != null) {
                    dataReader.Close();
                }
            }
        }

        /// <summary>
        /// Returns the whole result of sp_Servicios_Buscador_Sel as a DataTable, with columns set
        /// by the procedure rather than by Servicios. No exception is caught here.
        /// </summary>
        public static System.Data.DataTable SelectGrillaServicios() {
            using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand sqlCommand = sqlConnection.CreateCommand()) {
                sqlConnection.Open();
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "sp_Servicios_Buscador_Sel";
                sqlCommand.Parameters.AddWithValue("@Esta_Empresa", Program.IdEmpresa);
                // The filter values are fixed on every call: both ids are 0 and the search text is
                // empty, and only the company from Program.IdEmpresa varies.
                sqlCommand.Parameters.AddWithValue("@Id_Servicio", 0);
                sqlCommand.Parameters.AddWithValue("@Id_Unidad_Servicio", 0);
                sqlCommand.Parameters.AddWithValue("@Servicio_Busqueda", "");


                General.LogComunicacionSQL(sqlCommand);

                // Fill uses the connection that is already open and leaves it open; the outer
                // using closes it.
                using (var dataAdapter = new SqlDataAdapter(sqlCommand)) {
                    System.Data.DataTable dataTable = new System.Data.DataTable();
                    dataAdapter.Fill(dataTable);
                    return dataTable;
                }
            }
        }
            
        /// <summary>
        /// Maps the current row of dr onto a new Servicios, so dr must already be on a row after a
        /// successful Read. Each column is copied only when it is not DBNull, so a NULL column
        /// leaves the property at its default. Every column is looked up by name, so a result set
        /// without one of them throws IndexOutOfRangeException. A value that cannot be converted,
        /// such as text in a decimal column, throws from Convert.
        /// </summary>
        public static Servicios loadServicios(SqlDataReader dr) {
            Servicios servicios = new Servicios();

            if (!Convert.IsDBNull(dr["Generadorid"])) {
                servicios.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }

            if (!Convert.IsDBNull(dr["Creadopor"])) {
                servicios.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }

            if (!Convert.IsDBNull(dr["Creadoel"])) {
                servicios.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }

            if (!Convert.IsDBNull(dr["Modificadopor"])) {
                servicios.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }

            if (!Convert.IsDBNull(dr["Modificadoel"])) {
                servicios.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }

            if (!Convert.IsDBNull(dr["Codigo"])) {
                servicios.Codigo = Convert.ToDecimal(dr["Codigo"]);
            }

            if (!Convert.IsDBNull(dr["Servicio"])) {
                servicios.Servicio = dr["Servicio"].ToString();
            }

            if (!Convert.IsDBNull(dr["Id_Unidad_Servicio"])) {
                servicios.Id_Unidad_Servicio = Convert.ToDecimal(dr["Id_Unidad_Servicio"]);
            }

            if (!Convert.IsDBNull(dr["Id_Tipo_Servicio"])) {
                servicios.Id_Tipo_Servicio = Convert.ToDecimal(dr["Id_Tipo_Servicio"]);
            }

            if (!Convert.IsDBNull(dr["Id_Programa"])) {
                servicios.Id_Programa = Convert.ToDecimal(dr["Id_Programa"]);
            }

            if (!Convert.IsDBNull(dr["Aplicable_a"])) {
                servicios.Aplicable_a = dr["Aplicable_a"].ToString();
            }

            if (!Convert.IsDBNull(dr["Id_Raza"])) {
                servicios.Id_Raza = Convert.ToDecimal(dr["Id_Raza"]);
            }

            if (!Convert.IsDBNull(dr["Sexo"])) {
                servicios.Sexo = dr["Sexo"].ToString();
            }

            if (!Convert.IsDBNull(dr["Id_Estado"])) {
                servicios.Id_Estado = Convert.ToDecimal(dr["Id_Estado"]);
            }

            if (!Convert.IsDBNull(dr["Id_Destino"])) {
                servicios.Id_Destino = Convert.ToDecimal(dr["Id_Destino"]);
            }

            if (!Convert.IsDBNull(dr["Edad_Desde"])) {
                servicios.Edad_Desde = Convert.ToDecimal(dr["Edad_Desde"]);
            }

            if (!Convert.IsDBNull(dr["Edad_Hasta"])) {
                servicios.Edad_Hasta = Convert.ToDecimal(dr["Edad_Hasta"]);
            }

            if (!Convert.IsDBNull(dr["PVenta_UC_Cli"])) {
                servicios.PVenta_UC_Cli = Convert.ToDecimal(dr["PVenta_UC_Cli"]);
            }

            if (!Convert.IsDBNull(dr["PVenta_UC_Serv"])) {
                servicios.PVenta_UC_Serv = Convert.ToDecimal(dr["PVenta_UC_Serv"]);
            }

            if (!Convert.IsDBNull(dr["Unidad_PVenta"])) {
                servicios.Unidad_PVenta = dr["Unidad_PVenta"].ToString();
            }

            if (!Convert.IsDBNull(dr["Observaciones"])) {
                servicios.Observaciones = dr["Observaciones"].ToString();
            }

            if (!Convert.IsDBNull(dr["Id_MonedaBase"])) {
                servicios.Id_MonedaBase = Convert.ToDecimal(dr["Id_MonedaBase"]);
            }

            if (!Convert.IsDBNull(dr["Unidades_PrBase_CLI"])) {
                servicios.Unidades_PrBase_CLI = Convert.ToDecimal(dr["Unidades_PrBase_CLI"]);
            }

            if (!Convert.IsDBNull(dr["Unidades_PrBase_US"])) {
                servicios.Unidades_PrBase_US = Convert.ToDecimal(dr["Unidades_PrBase_US"]);
            }

            if (!Convert.IsDBNull(dr["Id_Cuenta_Compra"])) {
                servicios.Id_Cuenta_Compra = Convert.ToDecimal(dr["Id_Cuenta_Compra"]);
            }

            if (!Convert.IsDBNull(dr["Id_Cuenta_Venta"])) {
                servicios.Id_Cuenta_Venta = Convert.ToDecimal(dr["Id_Cuenta_Venta"]);
            }

            if (!Convert.IsDBNull(dr["Servicio_Para"])) {
                servicios.Servicio_Para = Convert.ToDecimal(dr["Servicio_Para"]);
            }

            if (!Convert.IsDBNull(dr["Id_Seccion"])) {
                servicios.Id_Seccion = Convert.ToDecimal(dr["Id_Seccion"]);
            }

            if (!Convert.IsDBNull(dr["Rubro"])) {
                servicios.Rubro = Convert.ToString(dr["Rubro"]);
            }

            return servicios;
        }

        public static bool InsUpd(decimal insUpd, Servicios servicio, out string control) {
            using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand sqlCommand = sqlConnection.CreateCommand()) {
                sqlConnection.Open();
                sqlCommand.CommandText = "sp_Servicios_Ins_Upd";
                sqlCommand.CommandType = CommandType.StoredProcedure;

                // A VarChar output parameter needs an explicit Size, here 255, to receive text
                // from the procedure.
                SqlParameter paramControl = sqlCommand.CreateParameter();
                paramControl.Direction = ParameterDirection.Output;
                paramControl.SqlDbType = SqlDbType.VarChar;
                paramControl.Size = 255;
                paramControl.ParameterName = "@Control";
                sqlCommand.Parameters.Add(paramControl);

                SqlParameter paramgeneradorid = sqlCommand.CreateParameter();
                paramgeneradorid.Direction = ParameterDirection.Output;
                paramgeneradorid.SqlDbType = SqlDbType.Decimal;
                paramgeneradorid.ParameterName = "@generadorid";
                sqlCommand.Parameters.Add(paramgeneradorid);

                sqlCommand.Parameters.AddWithValue("@Ins_Upd", insUpd);
                // The same user and the current local time go to both the creation and the
                // modification parameters, whichever operation insUpd selects.
                sqlCommand.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                sqlCommand.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                sqlCommand.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                sqlCommand.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);

                sqlCommand.Parameters.AddWithValue("@Servicio", servicio.Servicio);
                sqlCommand.Parameters.AddWithValue("@Id_Unidad_Servicio", servicio.Id_Unidad_Servicio);
                sqlCommand.Parameters.AddWithValue("@Id_Tipo_Servicio", servicio.Id_Tipo_Servicio);
                sqlCommand.Parameters.AddWithValue("@Id_Programa", servicio.Id_Programa);
                // Null strings are sent as empty because a parameter whose value is null is not
                // sent at all, and the procedure would then report it as not supplied.
                sqlCommand.Parameters.AddWithValue("@Aplicable_a", servicio.Aplicable_a ?? "");
                sqlCommand.Parameters.AddWithValue("@Id_Raza", servicio.Id_Raza);
                sqlCommand.Parameters.AddWithValue("@Sexo", servicio.Sexo ?? "");
                sqlCommand.Parameters.AddWithValue("@Id_Estado", servicio.Id_Estado);
                sqlCommand.Parameters.AddWithValue("@Id_Destino", servicio.Id_Destino);
                sqlCommand.Parameters.AddWithValue("@Edad_Desde", servicio.Edad_Desde);
                sqlCommand.Parameters.AddWithValue("@Edad_Hasta", servicio.Edad_Hasta);
                sqlCommand.Parameters.AddWithValue("@PVenta_UC_Cli", servicio.PVenta_UC_Cli);
                sqlCommand.Parameters.AddWithValue("@PVenta_UC_Serv", servicio.PVenta_UC_Serv);
                sqlCommand.Parameters.AddWithValue("@Unidad_PVenta", servicio.Unidad_PVenta ?? "");
                sqlCommand.Parameters.AddWithValue("@Observaciones", servicio.Observaciones ?? "");
                sqlCommand.Parameters.AddWithValue("@Id_MonedaBase", servicio.Id_MonedaBase);
                sqlCommand.Parameters.AddWithValue("@Unidades_PrBase_CLI", servicio.Unidades_PrBase_CLI);
                sqlCommand.Parameters.AddWithValue("@Unidades_PrBase_US", servicio.Unidades_PrBase_US);
                sqlCommand.Parameters.AddWithValue("@Id_Cuenta_Compra", servicio.Id_Cuenta_Compra);
                sqlCommand.Parameters.AddWithValue("@Id_Cuenta_Venta", servicio.Id_Cuenta_Venta);
                sqlCommand.Parameters.AddWithValue("@Servicio_Para", servicio.Servicio_Para);
                sqlCommand.Parameters.AddWithValue("@Id_Seccion", servicio.Id_Seccion);
                sqlCommand.Parameters.AddWithValue("@Rubro", servicio.Rubro ?? "");

                General.LogComunicacionSQL(sqlCommand);
                sqlCommand.ExecuteNonQuery();

                // Read only after ExecuteNonQuery, once the output value has been filled.
                // Convert.ToString turns a DBNull into an empty string.
                control = Convert.ToString(paramControl.Value);

                // For example, a control of "" returns true, and any message text returns false.
                return String.IsNullOrEmpty(control);
            }
        }

        public static Boolean Eliminar(decimal generadorid) {
            using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand sqlCommand = sqlConnection.CreateCommand()) {
                sqlConnection.Open();

                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.CommandText = "sp_Servicios_Del";
                sqlCommand.Parameters.AddWithValue("@generadorid", generadorid);

                SqlParameter p1 = new SqlParameter("@Cuantos", SqlDbType.Decimal);
                p1.Direction = ParameterDirection.Output;
                sqlCommand.Parameters.Add(p1);

                General.LogComunicacionSQL(sqlCommand);
                sqlCommand.ExecuteNonQuery();

                // Convert.ToDecimal throws InvalidCastException if the procedure leaves @Cuantos
                // NULL.
                decimal cuantos = Convert.ToDecimal(p1.Value);

                return cuantos == 0;
            }
        }
    }
}
