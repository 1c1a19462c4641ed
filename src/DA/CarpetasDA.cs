/*
 * Reads folder (Carpeta) data from SQL Server stored procedures and turns it into entity objects
 * or a DataTable. Each method opens its own connection from Program.CadenaConeccion, builds one
 * stored procedure command and disposes everything before returning, so calls share no state.
 * select, selectSeleccionable and getCarpetas all call sp_Movimientos_Estado_Carpeta with
 * different @Reporte and filter values. The two list methods map each row through the matching
 * load method. Most methods show database errors in a message box and return null or -1 instead of
 * throwing.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class CarpetasDA
    {
        /// <summary>
        /// Looks up the agent linked to a folder for the company in Program.IdEmpresa, using the
        /// first row of sp_Movimientos_Carpeta_Cliente. There is no try/catch here, so connection
        /// or SQL errors reach the caller as exceptions rather than a message box. When no row
        /// comes back, both outputs are set to 0 and an empty string, so the out values are
        /// assigned on every normal return.
        /// </summary>
        public static void BuscarAgenteDeCarpeta(string Carpeta, out decimal IdAgente, out string NombreAgente)
        {
            using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand command = Coneccion.CreateCommand())
                {
                    Coneccion.Open();
                    command.CommandText = "sp_Movimientos_Carpeta_Cliente";
                    command.CommandType = CommandType.StoredProcedure;
                        
                    command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    command.Parameters.AddWithValue("@Carpeta", Carpeta);
                    // @Id_Agente_Asiento is always sent as 0 from here; the agent id comes back in
                    // the result row instead.
                    command.Parameters.AddWithValue("@Id_Agente_Asiento", 0);

                    // The output parameter is built by hand with type and size because a varchar
                    // output parameter needs a Size, which AddWithValue cannot supply.
                    SqlParameter nombreAgente = command.CreateParameter();
                    nombreAgente.ParameterName = "@Control_Nombre_Agente";
                    nombreAgente.SqlDbType = SqlDbType.VarChar;
                    nombreAgente.Size = 100;
                    nombreAgente.Direction = ParameterDirection.Output;

                    command.Parameters.Add(nombreAgente);
                    General.LogComunicacionSQL(command);

                    using (SqlDataReader rd = command.ExecuteReader())
                    {
                        // Only the first row is used and any further rows are ignored. A DBNull in
                        // Id_Agente_Asiento makes Convert.ToDecimal throw, and that exception
                        // leaves the method.
                        if (rd.Read())
                        {
                            IdAgente = Convert.ToDecimal(rd["Id_Agente_Asiento"]);
                            NombreAgente = Convert.ToString(rd["Nombre_Agente"]);
                        }
                        else
                        {
                            IdAgente = 0;
                            NombreAgente = "";
                        }
                }
            }}
        }

        /// <summary>
        /// Sends the folder key and its facturacionManual value to
        /// sp_CarpetasMarcadasFacturadaUpdate. Returns what ExecuteNonQuery reports, or -1 after
        /// showing the error. ExecuteNonQuery can itself report -1 when the server sends no row
        /// count, so -1 alone does not prove a failure.
        /// </summary>
        public static int updateCarpetasMarcadasFacturada(Carpetas carpeta)
        {
            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                        using (SqlCommand command = new SqlCommand())
                        {
                            Coneccion.Open();
                            command.Connection = Coneccion;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "sp_CarpetasMarcadasFacturadaUpdate";
                            // The 300 second timeout is longer than the 90 seconds used by the
                            // reads in this class.
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@Carpeta", carpeta.Carpeta);
                            command.Parameters.AddWithValue("@facturacionManual", carpeta.facturacionManual);   
                            
                            General.LogComunicacionSQL(command);
                            return command.ExecuteNonQuery();
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConciliacionDA->ConciliacionUpDate");
                return -1; ;
            }
        }

        /// <summary>
        /// Makes the same call as select, but each row becomes a CarpetasSeleccionables whose
        /// Seleccionado flag starts false. The default values (Id_Agente 0, empty Carpeta,
        /// soloCarpetas 0) go to the procedure unchanged, and the procedure decides how they
        /// filter. Returns an empty list when no rows match and null after an error, so callers
        /// must handle both.
        /// </summary>
        public static List<CarpetasSeleccionables> selectSeleccionable(int Id_Empresa, int Id_Agente = 0, string Carpeta = "", int soloCarpetas = 0)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        Coneccion.Open();
                        List<CarpetasSeleccionables> CarpetasSeleccionableList = new List<CarpetasSeleccionables>();
                        command.Connection = Coneccion;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Movimientos_Estado_Carpeta";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        command.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                        // @ValorizadosUnicamente 0 and @Reporte 1 are fixed for both list methods;
                        // only getCarpetas varies them.
                        command.Parameters.AddWithValue("@ValorizadosUnicamente", 0);
                        command.Parameters.AddWithValue("@Reporte", 1);
                        command.Parameters.AddWithValue("@SoloCarpetas", soloCarpetas);
                        command.Parameters.AddWithValue("@Carpeta", Carpeta);
                        General.LogComunicacionSQL(command);

                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            CarpetasSeleccionables CarpetaSeleccionables = loadCarpetaSeleccionables(dr);
                            CarpetasSeleccionableList.Add(CarpetaSeleccionables);
                        }
                        return CarpetasSeleccionableList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CarpetasDA->SelectAll");
                return null;
            }
            finally
            {
                // The reader is declared outside the using blocks, so it is closed here. This runs
                // after the return value has been computed and after the connection has been
                // disposed.
                if (dr != null)
                {
                    dr.Close();
                }
            }

        }
        /// <summary>
        /// Same procedure and parameters as selectSeleccionable, mapped through loadCarpetas into
        /// plain Carpetas objects without a selection flag. Returns an empty list for no rows and
        /// null after an error.
        /// </summary>
        public static List<Carpetas> select(int Id_Empresa, int Id_Agente = 0, string Carpeta = "", int soloCarpetas = 0)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        Coneccion.Open();
                        List<Carpetas> CarpetasList = new List<Carpetas>();
                        command.Connection = Coneccion;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Movimientos_Estado_Carpeta";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        command.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                        command.Parameters.AddWithValue("@ValorizadosUnicamente", 0);
                        command.Parameters.AddWithValue("@Reporte", 1);
                        command.Parameters.AddWithValue("@SoloCarpetas", soloCarpetas);
                        command.Parameters.AddWithValue("@Carpeta", Carpeta);
                        General.LogComunicacionSQL(command);

                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            Carpetas Carpetas = loadCarpetas(dr);
                            CarpetasList.Add(Carpetas);
                        }
                        return CarpetasList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CarpetasDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }

        }

        public static DataTable getCarpetas(int Id_Empresa, int Id_Agente, int? ValorizadosUnicamente)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter Da = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        Coneccion.Open();
                        command.Connection = Coneccion;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Movimientos_Estado_Carpeta";
                        command.CommandTimeout = 90;
                        command.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        command.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                        // When ValorizadosUnicamente is null, the parameter's Value is null.
                        // ADO.NET treats that as not supplying the parameter, so the procedure's
                        // default applies, or the call fails if the procedure has no default.
                        // DBNull.Value would send SQL NULL instead.
                        command.Parameters.AddWithValue("@ValorizadosUnicamente", ValorizadosUnicamente);
                        command.Parameters.AddWithValue("@Reporte", 0);
                        command.Parameters.AddWithValue("@SoloCarpetas", 0);
                        // Fill uses the connection that is already open and leaves it open; the
                        // using block closes it.
                        Da = new SqlDataAdapter(command);
                        Da.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message has no caption, and the caller gets null rather than the empty table
                // created above.
                MessageBox.Show(ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Builds one CarpetasSeleccionables from the reader's current row. Every column named here
        /// must exist in the result set, or the string indexer throws into the calling method's
        /// catch. A column holding DBNull leaves its property at the default. For example,
        /// t_Compras NULL and t_Facturas 1200.50 leave t_Compras at its default and set t_Facturas
        /// to 1200.50m.
        /// </summary>
        public static CarpetasSeleccionables loadCarpetaSeleccionables(SqlDataReader dr)
        {
            CarpetasSeleccionables CarpetaSeleccionables = new CarpetasSeleccionables();

            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                CarpetaSeleccionables.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["Cuit"]))
            {
                CarpetaSeleccionables.Cuit = dr["Cuit"].ToString();
            }           
            if (!Convert.IsDBNull(dr["Id_Agente"]))
            {
                CarpetaSeleccionables.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            }
            if (!Convert.IsDBNull(dr["NombreAgente"]))
            {
                CarpetaSeleccionables.NombreAgente = dr["NombreAgente"].ToString();
            }
            if (!Convert.IsDBNull(dr["t_Anticipos"]))
            {
                CarpetaSeleccionables.t_Anticipos = Convert.ToDecimal(dr["t_Anticipos"]);
            }
            if (!Convert.IsDBNull(dr["t_Compras"]))
            {
                CarpetaSeleccionables.t_Compras = Convert.ToDecimal(dr["t_Compras"]);
            }
            if (!Convert.IsDBNull(dr["t_Rendiciones"]))
            {
                CarpetaSeleccionables.t_Rendiciones = Convert.ToDecimal(dr["t_Rendiciones"]);
            }
            if (!Convert.IsDBNull(dr["t_Facturas"]))
            {
                CarpetaSeleccionables.t_Facturas = Convert.ToDecimal(dr["t_Facturas"]);
            }

            if (!Convert.IsDBNull(dr["FacturacionManual"]))
            {
                CarpetaSeleccionables.facturacionManual = Convert.ToDecimal(dr["FacturacionManual"]);
            }

            // Every loaded row starts unselected, whatever the database holds.
            CarpetaSeleccionables.Seleccionado = false;
            return CarpetaSeleccionables;
        }


        /// <summary>
        /// Uses the same column mapping as loadCarpetaSeleccionables, without the selection flag,
        /// and follows the same rules for missing columns and DBNull.
        /// </summary>
        public static Carpetas loadCarpetas(SqlDataReader dr)
        {
            Carpetas Carpetas = new Carpetas();

            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                Carpetas.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["Cuit"]))
            {
                Carpetas.Cuit = dr["Cuit"].ToString();
            }            
            if (!Convert.IsDBNull(dr["Id_Agente"]))
            {
                Carpetas.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            }
            if (!Convert.IsDBNull(dr["NombreAgente"]))
            {
                Carpetas.NombreAgente = dr["NombreAgente"].ToString();
            }
            if (!Convert.IsDBNull(dr["t_Anticipos"]))
            {
                Carpetas.t_Anticipos = Convert.ToDecimal(dr["t_Anticipos"]);
            }
            if (!Convert.IsDBNull(dr["t_Compras"]))
            {
                Carpetas.t_Compras = Convert.ToDecimal(dr["t_Compras"]);
            }
            if (!Convert.IsDBNull(dr["t_Rendiciones"]))
            {
                Carpetas.t_Rendiciones = Convert.ToDecimal(dr["t_Rendiciones"]);
            }
            if (!Convert.IsDBNull(dr["t_Facturas"]))
            {
                Carpetas.t_Facturas = Convert.ToDecimal(dr["t_Facturas"]);
            }
            if (!Convert.IsDBNull(dr["FacturacionManual"]))
            {
                // This is the property that updateCarpetasMarcadasFacturada sends as
                // @facturacionManual.
                Carpetas.facturacionManual = Convert.ToDecimal(dr["FacturacionManual"]);
            }
            return Carpetas;
        }
    }
}
