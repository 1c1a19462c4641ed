/*
 * Runs SQL Server stored procedures for reports and period exports and returns each result as a
 * DataTable. Every method follows one path: build a connection from Program.CadenaConeccion, open
 * it, set up a StoredProcedure command with named parameters, fill a new DataTable through
 * SqlDataAdapter, then dispose everything on the way out. No state is kept between calls; only the
 * static Program values are read, at call time. On failure, the first two methods let exceptions
 * reach the caller, the getConsulta methods show the message and return null, and the getDatos
 * methods return null silently. Every method with a try passes the command to
 * General.LogComunicacionSQL just before Fill.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.BO
{
    /// <summary>
    /// Read-only access to the report procedures. Each call opens its own connection and closes it
    /// on the way out, so a call holds no connection between calls.
    /// </summary>
    public static class Reportes
    {
        /// <summary>
        /// Lists products through the sales concepts procedure, with the filters fixed to product
        /// rows and no sales header or section (both 0). There is no try/catch here, so SQL and
        /// connection errors reach the caller. No CommandTimeout is set, so the ADO.NET default of
        /// 30 seconds applies.
        /// </summary>
        public static System.Data.DataTable getEstadoProductos(int Id_Empresa)
        {
            // Each call builds its own connection from the program-wide string. The using disposes
            // it whether the method returns or throws.
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Ventas_Conceptos_Sel", conn))
            {
                // Open sits outside any try. A bad connection string or an unreachable server
                // throws straight to the caller instead of producing a null, as it would in the
                // later methods.
                conn.Open();
                // StoredProcedure makes the command text a procedure name and binds each added
                // parameter by name. Setting it after Open is fine, because only Fill needs it.
                cmd.CommandType = CommandType.StoredProcedure;

                // AddWithValue takes the SQL type from the .NET value: int maps to int and string
                // to nvarchar.
                cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                cmd.Parameters.AddWithValue("@Tipo", "Producto");
                // The condition id is fixed at 1. Only Id_Empresa varies between calls, so two
                // calls for the same company ask for the same rows.
                cmd.Parameters.AddWithValue("@Id_Cond", 1);
                cmd.Parameters.AddWithValue("@Id_Ventas_Header", 0);
                cmd.Parameters.AddWithValue("@Id_Seccion", 0);

                // The connection is already open, so Fill leaves it open. The using blocks close
                // it after the table is returned.
                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    // A new table is made on every call, so rows from an earlier call never carry
                    // into this result.
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // Fill runs the procedure, builds the columns from the first result set and
                    // appends its rows. Any later result sets are not read into this table.
                    sda.Fill(dt);

                    // The return value is taken before the usings dispose the adapter, command and
                    // connection. The DataTable holds its own rows and stays usable after the
                    // connection is gone.
                    return dt;
                }
            }
        }

        /// <summary>
        /// Movements of one product. The company comes from Program.IdEmpresa and not from an
        /// argument, so the result follows whichever company is current in the program. Errors
        /// reach the caller, and the timeout is the 30-second default.
        /// </summary>
        public static System.Data.DataTable getMovimientosProductos(int Id_Producto)
        {
            // Same per-call connection pattern as getEstadoProductos, again with nothing catching
            // its exceptions.
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Rep_ComprasVenta_Productos", conn))
            {
                // Any exception from here to the return reaches the caller unchanged: connection,
                // timeout or procedure errors alike.
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;

                // The product and the company are sent as two separate values. Nothing here checks
                // that they belong together, so any such check is the procedure's.
                cmd.Parameters.AddWithValue("@Id_Producto", Id_Producto);
                // Program.IdEmpresa is read each time this line runs. The same Id_Producto can
                // therefore give different rows before and after the current company changes.
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);

                using (SqlDataAdapter sda = new SqlDataAdapter(cmd))
                {
                    System.Data.DataTable dt = new System.Data.DataTable();
                    // If the procedure finds no rows, the result is a table with its columns and
                    // zero rows. This method has no path that returns null.
                    sda.Fill(dt);

                    return dt;
                }
            }
        }

        /// <summary>
        /// Folder concept status report. Any failure (opening the connection, logging, running the
        /// procedure) returns null with no message. A query that runs but finds nothing returns an
        /// empty table. Callers must tell these two apart.
        /// </summary>
        public static System.Data.DataTable getDatosConceptosEstadoCarpeta(int Id_Empresa, int TipoInforme)
        {
            // The table is returned only from inside the try, so a half-filled table never reaches
            // the caller.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            // One try covers opening, logging and Fill. The caller cannot tell which step failed,
            // only that the result is null.
            try
            {
                // The using sits inside the try, so the connection is disposed before the catch
                // runs.
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // Opening before assigning Connection is fine. Both only need to happen
                        // before Fill, and a connection that is already open stays open through
                        // it.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        dt_cmd.CommandText = "sp_rep_Conceptos_Estado_Carpeta";
                        // 300 seconds (5 minutes) replaces the 30-second default, because report
                        // procedures can run long.
                        dt_cmd.CommandTimeout = 300;

                        // The company comes from the argument here, unlike
                        // getMovimientosProductos, which reads it from Program.
                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        // TipoInforme is sent unchecked. Which values give which report is decided
                        // inside the procedure.
                        dt_cmd.Parameters.AddWithValue("@TipoInforme", TipoInforme);
                        // Logging runs after every parameter is added, so the log shows the full
                        // call. If logging throws, the method returns null and the procedure does
                        // not run.
                        General.LogComunicacionSQL(dt_cmd);

                        // The adapter uses this command as its select command, so the parameters
                        // and the 300-second timeout apply when Fill runs.
                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // A run longer than 300 seconds raises SqlException. The catch turns it
                        // into null like any other failure.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // The exception object is dropped, so null is the only sign of failure. Code that
                // reads rows or Count from the result without a null check will throw at that
                // point.
                return null;
            }

        }

        /// <summary>
        /// Full agent list. The fixed values select all agents, with no code (-1), no name and no
        /// province or country (0). The Id_Empresa argument is not passed to the procedure. Failure
        /// returns null silently.
        /// </summary>
        public static System.Data.DataTable getDatosListadoAgentes(int Id_Empresa)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                // The connection string is read from Program on each call, so a change to it
                // affects the next call and not one already running.
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // If opening fails, the catch below returns null and the procedure never
                        // runs.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The procedure is called with every filter set to its widest value, so
                        // the result size grows with the agent table.
                        dt_cmd.CommandText = "sp_Agentes_Buscador_Sel";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Tipo", "Todos");
                        dt_cmd.Parameters.AddWithValue("@Codigo", -1);
                        dt_cmd.Parameters.AddWithValue("@Nombre", "");
                        dt_cmd.Parameters.AddWithValue("@Id_Provincia", 0);
                        dt_cmd.Parameters.AddWithValue("@Id_Pais", 0);
                        // Logging comes after the last parameter and before Fill, so whatever it
                        // records is recorded even when the procedure then fails.
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // An empty agent table gives a table with zero rows, not null. Only an
                        // exception produces null.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Returns null for failures as different as a wrong connection string and a
                // timeout.
                return null;
            }

        }

        /// <summary>
        /// Clients are agents with role 2 in sp_Agentes_Lista_Rol_Sel. Id_Empresa is not sent.
        /// Failure returns null silently.
        /// </summary>
        public static System.Data.DataTable getDatosListadoClientes(int Id_Empresa)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // Open is inside the try, so an unreachable server gives null rather than
                        // an exception.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The suppliers list calls the same procedure. The role value is the only
                        // difference between the two methods, so a change to this procedure's
                        // parameters affects both.
                        dt_cmd.CommandText = "sp_Agentes_Lista_Rol_Sel";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@QueRol", 2); /*2 Clientes*/
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // The columns come from whatever the procedure returns for this role; they
                        // are not declared here.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Null covers both "could not connect" and "procedure failed"; an empty list comes
                // back as a zero-row table.
                return null;
            }

        }

        /// <summary>
        /// Suppliers use the same procedure as clients, with role 5. Id_Empresa is not sent.
        /// Failure returns null silently.
        /// </summary>
        public static System.Data.DataTable getDatosListadoProveedores(int Id_Empresa)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Same procedure text as the clients list. A change to it must still suit
                        // both role values.
                        dt_cmd.CommandText = "sp_Agentes_Lista_Rol_Sel";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@QueRol", 5); /*5 Proveedores*/
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // The suppliers list is read through Fill exactly as the clients list is.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure ends here silently, as in the clients list.
                return null;
            }

        }

        /// <summary>
        /// Invoice detail per client and folder over a date range. Unlike the silent methods, a
        /// failure shows the exception text in a message box and then returns null. This runs on
        /// the calling thread, so it must be called from the UI thread.
        /// </summary>
        public static System.Data.DataTable getConsultaReporteDetalleFacturasClienteCarpetaC(int IdEmpresa, DateTime Fecha_Desde, DateTime Fecha_Hasta, int IdCliente)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // An opening failure here goes to the catch below, so the user sees the
                        // message box and the caller gets null.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        dt_cmd.CommandText = "sp_Rep_DetalleFacturasVentasClienteCarpeta";
                        // A report that runs past 300 seconds ends in a message box with the
                        // timeout text and a null result.
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        // Parameters bind by name for stored procedure calls, so their order here
                        // does not matter. Each name must match the procedure's own.
                        dt_cmd.Parameters.AddWithValue("@Id_Cliente", IdCliente);
                        // DateTime is sent as SQL datetime with its time part included. Whether
                        // the end date counts up to midnight or through the whole day depends on
                        // how the caller sets the time.
                        dt_cmd.Parameters.AddWithValue("@DesdeFecha", Fecha_Desde);
                        // A Fecha_Hasta earlier than Fecha_Desde is not rejected here; the
                        // procedure receives both as given.
                        dt_cmd.Parameters.AddWithValue("@HastaFecha", Fecha_Hasta);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // When the range holds no invoices, Fill returns a zero-row table and no
                        // message box appears.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // MessageBox.Show is modal and blocks until the user closes it. Only ex.Message is
                // shown; the exception is then dropped.
                MessageBox.Show(ex.Message);
                // The caller still gets null after the box closes, so it needs the same null check
                // as with the silent methods.
                return null;
            }
        }

        /// <summary>
        /// General folder report filtered by state and by the TIPO_IMPO_EXPO string. A null string
        /// leaves the parameter without a value, so the procedure fails unless it declares a
        /// default. That failure is shown in a message box and the method returns null.
        /// </summary>
        public static System.Data.DataTable getConsultaReporteDetalleOperaciones(DateTime Fecha_Desde, DateTime Fecha_Hasta, int IdEstado, string TIPO_IMPO_EXPO)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The result is read through Fill as an ordinary table, like every other
                        // call here.
                        dt_cmd.CommandText = "sp_Rep_InformeGeneralCarpetas_XML";
                        dt_cmd.CommandTimeout = 300;

                        // A DateTime below the lower limit of SQL datetime, such as
                        // default(DateTime), fails with an overflow. The catch shows that failure
                        // and returns null.
                        dt_cmd.Parameters.AddWithValue("@FechaDesde", Fecha_Desde);
                        dt_cmd.Parameters.AddWithValue("@FechaHasta", Fecha_Hasta);
                        // IdEstado is sent as int without any range check.
                        dt_cmd.Parameters.AddWithValue("@IdEstado", IdEstado);
                        dt_cmd.Parameters.AddWithValue("@TIPO_IMPO_EXPO", TIPO_IMPO_EXPO);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // Fill runs under the 300-second limit set above.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures here, including a missing @TIPO_IMPO_EXPO value, reach the user only as
                // this message text.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Operations book for one company. Its timeout is 700 seconds (about 11.7 minutes), the
        /// longest in this class, because it runs over the whole company with no date range.
        /// </summary>
        public static System.Data.DataTable getConsultaReporteCuadernoOperaciones(int IdEmpresa)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // Even the longest-running report opens its connection inside the try, so
                        // failing to connect shows a message too.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        dt_cmd.CommandText = "sp_Rep_CuadernoOperaciones";
                        // 700 = 300 + 400, so this report gets 400 seconds more than the others
                        // before SqlClient raises a timeout.
                        dt_cmd.CommandTimeout = 700;

                        // Only the company is sent, so the size of the result depends only on that
                        // company's data.
                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // Fill blocks the calling thread for the whole run; with a 700-second
                        // limit the UI can stay unresponsive that long.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // A timeout at 700 seconds arrives here as a SqlException and is shown like any
                // other error.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Despite the method name, this runs sp_Rep_ControlDeGastosPorDespacho (expense control
        /// per dispatch). Its arguments match the C variant above, so swapping the two calls
        /// changes the report without any compile error.
        /// </summary>
        public static System.Data.DataTable getConsultaReporteDetalleFacturasClienteCarpeta(int IdEmpresa, DateTime Fecha_Desde, DateTime Fecha_Hasta, int IdCliente)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Only this procedure name differs from the C variant. Connection, timeout
                        // and parameter handling are the same.
                        dt_cmd.CommandText = "sp_Rep_ControlDeGastosPorDespacho";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        dt_cmd.Parameters.AddWithValue("@Id_Cliente", IdCliente);
                        // The date parameter names are the same as in the C variant, so both
                        // procedures must declare @DesdeFecha and @HastaFecha.
                        dt_cmd.Parameters.AddWithValue("@DesdeFecha", Fecha_Desde);
                        dt_cmd.Parameters.AddWithValue("@HastaFecha", Fecha_Hasta);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // The columns returned are the expense-control procedure's, not the
                        // invoice-detail columns.
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures are shown in a message box, the same way as in the C variant.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Proforma concepts report for one company and date range. It follows the
        /// message-box-then-null failure rule of the other getConsulta methods. The IdCliente
        /// argument is sent under a different parameter name, so its meaning on the procedure side
        /// follows that name.
        /// </summary>
        public static System.Data.DataTable getConsultaReporteDetalleConceptosenProforma(int IdEmpresa, DateTime Fecha_Desde, DateTime Fecha_Hasta, int IdCliente)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The procedure name is fixed; only the arguments vary between calls.
                        dt_cmd.CommandText = "sp_Rep_Informe_Proformas_SM";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        dt_cmd.Parameters.AddWithValue("@DesdeFecha", Fecha_Desde);
                        dt_cmd.Parameters.AddWithValue("@HastaFecha", Fecha_Hasta);
                        // IdCliente goes to @Id_Agente_Asiento, so the client id the caller passes
                        // is used as that agent value.
                        dt_cmd.Parameters.AddWithValue("@Id_Agente_Asiento", IdCliente);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // A range with no proformas gives a zero-row table; only an exception
                        // gives null.
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message shown is the exception text as SqlClient builds it.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public static System.Data.DataTable getConsultaCarpetasyComprobantes(int IdEmpresa, DateTime Fecha_Desde, DateTime Fecha_Hasta, string articulo)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        dt_cmd.CommandText = "sp_Rep_Informacion_Carpetas_Comprobantes";
                        dt_cmd.CommandTimeout = 300;

                        // This procedure takes @IdEmpresa with no underscore, unlike the other
                        // methods. Parameter lines copied between methods need their names checked
                        // against each procedure.
                        dt_cmd.Parameters.AddWithValue("@IdEmpresa", IdEmpresa);
                        // The date names use underscores here (@Desde_Fecha, @Hasta_Fecha),
                        // another naming difference from the rest of the class.
                        dt_cmd.Parameters.AddWithValue("@Desde_Fecha", Fecha_Desde);
                        dt_cmd.Parameters.AddWithValue("@Hasta_Fecha", Fecha_Hasta);
                        // AddWithValue sends a string as nvarchar, sized to fit the value.
                        dt_cmd.Parameters.AddWithValue("@CodArticulo", articulo);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // A misnamed parameter fails on execute and shows up only as this message text.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public static System.Data.DataTable getConsultaReportesDT(int IdEmpresa, DateTime Fecha_Desde, DateTime Fecha_Hasta, string StoredProcedure)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // With CommandType.StoredProcedure the text is used as the procedure name.
                        // An empty or null name fails on execute and is caught below.
                        dt_cmd.CommandText = StoredProcedure;
                        // Every procedure run through this method gets the same 300-second limit.
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        // These names filter by creation date. The generic method below sends
                        // @FechaDesde and @FechaHasta instead.
                        dt_cmd.Parameters.AddWithValue("@DesdeFechaCreacion", Fecha_Desde);
                        dt_cmd.Parameters.AddWithValue("@HastaFechaCreacion", Fecha_Hasta);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // Column names and types come from whichever procedure was named, so
                        // callers must not assume a fixed shape.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // A wrong procedure name shows SQL Server's "could not find" text here and returns
                // null.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        public static System.Data.DataTable getConsultaReporteGenericoDT(int IdEmpresa, DateTime Fecha_Desde, DateTime Fecha_Hasta, string StoredProcedure)
        {
            System.Data.DataTable dt = new System.Data.DataTable();

            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The caller's string is used as the procedure name, with the same null
                        // and empty behaviour as in getConsultaReportesDT.
                        dt_cmd.CommandText = StoredProcedure;
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        // Sent with their time of day, like every other DateTime parameter in this
                        // class.
                        dt_cmd.Parameters.AddWithValue("@FechaDesde", Fecha_Desde);
                        dt_cmd.Parameters.AddWithValue("@FechaHasta", Fecha_Hasta);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // The shape of the result depends entirely on the named procedure.
                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any named procedure are shown the same way and the method returns
                // null.
                MessageBox.Show(ex.Message);
                return null;
            }
        }

        //RG3685

        public static System.Data.DataTable getDatosRG3685_VENTAS(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            // Monthly sales export for one company. Month and year go to the procedure unchecked,
            // so a month of 0 or 13 is passed through as is. Failure returns null with no message.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                // Each export call opens its own connection. Calling several exports for one
                // period opens and closes a connection for each.
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The procedure name is a fixed string, so this method always runs the
                        // same export.
                        dt_cmd.CommandText = "sp_Exp_RG3685_VENTAS";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        // Month and year travel as two separate ints rather than one date, for
                        // example 3 and the year for March.
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // The command is logged with its three period values before execution.
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // A period with no sales gives a zero-row table, not null.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // The exception is dropped. Null here can mean a timeout, a bad period value
                // rejected by the procedure, or a connection failure.
                return null;
            }
        }

        /// <summary>
        /// Monthly purchases export. It follows the same pattern and null-on-failure rule as the
        /// sales export.
        /// </summary>
        public static System.Data.DataTable getDatosRG3685_COMPRAS(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // Opened inside the try, so connection failures end in null like the rest.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Same three parameters as the sales export; only the procedure name
                        // differs.
                        dt_cmd.CommandText = "sp_Exp_RG3685_COMPRAS";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // No purchases in the period gives a zero-row table.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Silent null, as in the sales export.
                return null;
            }
        }

        /// <summary>
        /// Purchase rate lines for the same month and company.
        /// </summary>
        public static System.Data.DataTable getDatosRG3685_COMPRAS_ALICUOTAS(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Rate lines come from a separate procedure. Getting both purchase headers
                        // and their rate lines takes two calls, each on its own connection.
                        dt_cmd.CommandText = "sp_Exp_RG3685_COMPRAS_ALICUOTAS";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // Logged with the same three values as the purchases call, so the two
                        // calls can be matched up by period.
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // A failure here does not undo or affect a purchases call that already succeeded;
                // each call stands alone.
                return null;
            }
        }

        /// <summary>
        /// Runs sp_Exp_RG3685_ArmarDatosTablaCompras for the period and returns whatever table it
        /// produces. A null result means the call failed.
        /// </summary>
        public static System.Data.DataTable getDatosRG3685ArmarDatosCompras(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // Same connection handling as the other exports.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The procedure's name and the method name both suggest it builds data,
                        // but the code here only reads its result set into a table.
                        dt_cmd.CommandText = "sp_Exp_RG3685_ArmarDatosTablaCompras";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // If the procedure returns no result set, Fill leaves the table empty and
                        // the method still returns it.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Null is the only failure signal, as in the other export methods.
                return null;
            }
        }

        /// <summary>
        /// Dispatch rate lines for the period. Failure returns null silently.
        /// </summary>
        public static System.Data.DataTable getDatosRG3685_DESPACHOS_ALICUOTAS(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The dispatch rate lines come from their own procedure, separate from the
                        // purchase rate lines.
                        dt_cmd.CommandText = "sp_Exp_RG3685_DESPACHOS_ALICUOTAS";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        // Period values are passed through unchecked, as in every export method.
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // Returns the filled table even when it has no rows.
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Silent null on any failure.
                return null;
            }
        }

        //RG4597

        public static System.Data.DataTable getDatosRG4597_COMPROBANTES_ANULADOS(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            // Cancelled vouchers for the period. Failure returns null silently.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // Opened inside the try, like every getDatos method.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Fixed procedure for the cancelled-voucher export, with the same period
                        // parameters as the RG3685 exports.
                        dt_cmd.CommandText = "sp_Exp_RG4597_COMPROBANTES_ANULADOS";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // Logged before Fill, so the call is recorded even if the procedure then
                        // fails.
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // A failure returns null with no message.
                return null;
            }
        }

        //RETENCIONES Y PERCEPCIONES SICORE
        public static System.Data.DataTable getDatosRetencionesSICORE(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            // Withholdings for the period. Failure returns null silently.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        // The connection is attached after opening; only Fill needs both to be in
                        // place.
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The square brackets are T-SQL identifier quoting and resolve to the same
                        // procedure as the bare name.
                        dt_cmd.CommandText = "[sp_Exp_Retenciones_SICORE]";
                        dt_cmd.CommandTimeout = 300;

                        // The company and period parameters are the same as in the RG exports, so
                        // one set of caller values can feed every period export.
                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        // With no withholdings in the period, the result is a zero-row table.
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Null here means the call failed, not that the period is empty.
                return null;
            }
        }

        /// <summary>
        /// Subjects for the withholdings export of the same period. Failure returns null silently.
        /// </summary>
        public static System.Data.DataTable getDatosRetencionesSICORESujetos(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Bracketed like the other SICORE call. The subjects list is a separate
                        // call from the withholdings themselves.
                        dt_cmd.CommandText = "[sp_Exp_Retenciones_SICORE_Sujetos]";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // Each of the two SICORE calls logs its own command, so a period's export
                        // shows up as two entries.
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Failing here does not affect a withholdings call that already returned.
                return null;
            }
        }

        //RETENCIONES Y PERCEPCIONES DE IVA
        public static System.Data.DataTable getDatosRetencionesIVA(int Id_Empresa, int Periodo_Mes, int Periodo_Anio, string Regimen)
        {
            // VAT withholdings for one regime. Regimen is sent as nvarchar. A null value leaves
            // @Regimen without a value and the call returns null.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The bracketed name resolves to the same procedure as the bare name, as
                        // in the SICORE calls.
                        dt_cmd.CommandText = "[sp_Exp_Retenciones_IVA]";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // Regimen is sent as nvarchar with its exact text, so a regime code that
                        // does not match what the procedure expects gives an empty result rather
                        // than an error.
                        dt_cmd.Parameters.AddWithValue("@Regimen", Regimen);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // An empty result for an unknown regime is a zero-row table, not null.
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Null only on an exception, for example when Regimen is null.
                return null;
            }
        }

        /// <summary>
        /// Runs sp_Exp_Retenciones_IVA_v2 with the same arguments as getDatosRetencionesIVA. The
        /// two are separate procedures and may return different columns.
        /// </summary>
        public static System.Data.DataTable getDatosRetencionesIVA_V2(int Id_Empresa, int Periodo_Mes, int Periodo_Anio, string Regimen)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // A separate procedure with the same four parameters. Switching a caller
                        // between the two needs no change in the arguments.
                        dt_cmd.CommandText = "[sp_Exp_Retenciones_IVA_v2]";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // A null Regimen fails the same way as in getDatosRetencionesIVA.
                        dt_cmd.Parameters.AddWithValue("@Regimen", Regimen);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Silent null, matching the first VAT withholdings method.
                return null;
            }
        }

        /// <summary>
        /// VAT perceptions through sp_Exp_Percepciones_IVA_v2. Arguments and null-on-failure
        /// behaviour are the same as the withholdings methods.
        /// </summary>
        public static System.Data.DataTable getDatosPercepcionesIVA_V2(int Id_Empresa, int Periodo_Mes, int Periodo_Anio, string Regimen)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // The perceptions procedure takes the same four parameters as the
                        // withholdings procedures.
                        dt_cmd.CommandText = "[sp_Exp_Percepciones_IVA_v2]";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // Regimen is passed through as text, with the same null rule as the
                        // withholdings calls.
                        dt_cmd.Parameters.AddWithValue("@Regimen", Regimen);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Failure gives null with no message.
                return null;
            }
        }

        //RETENCIONES Y PERCEPCIONES DE SIFERE

        public static System.Data.DataTable getDatosRetencionesSifereRet(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            // SIFERE withholdings for the period. Failure returns null silently.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        // The SIFERE exports open their own connections, like every method here.
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Takes no regime argument, unlike the VAT exports; only the company and
                        // period are sent.
                        dt_cmd.CommandText = "[sp_Exp_Retenciones_SIFERE]";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // No withholdings in the period gives a zero-row table.
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Silent null on any failure.
                return null;
            }
        }

        /// <summary>
        /// Despite the Retenciones name, this runs the perceptions procedure
        /// [sp_Exp_Percepciones_SIFERE].
        /// </summary>
        public static System.Data.DataTable getDatosRetencionesSiferePerc(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Same three parameters as the SIFERE withholdings call, so both can be
                        // run with one set of period values.
                        dt_cmd.CommandText = "[sp_Exp_Percepciones_SIFERE]";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // The table's columns are those the perceptions procedure returns.
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Null means the call failed; an empty period is a zero-row table.
                return null;
            }
        }


        //RG3685 ALICUOTAS
        public static System.Data.DataTable getDatosRG3685_VENTAS_ALICUOTAS(int Id_Empresa, int Periodo_Mes, int Periodo_Anio)
        {
            // Sales rate lines for the period, the counterpart of the purchase rate lines above.
            // Failure returns null silently.
            System.Data.DataTable dt = new System.Data.DataTable();
            SqlDataAdapter dt_adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand dt_cmd = new SqlCommand())
                    {
                        cn.Open();
                        dt_cmd.Connection = cn;
                        dt_cmd.CommandType = CommandType.StoredProcedure;
                        // Fixed procedure for sales rate lines, taking the same three parameters
                        // as the other RG3685 exports.
                        dt_cmd.CommandText = "sp_Exp_RG3685_VENTAS_ALICUOTAS";
                        dt_cmd.CommandTimeout = 300;

                        dt_cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Mes", Periodo_Mes);
                        dt_cmd.Parameters.AddWithValue("@Periodo_Anio", Periodo_Anio);
                        // Logged before Fill, like every other export call.
                        General.LogComunicacionSQL(dt_cmd);

                        dt_adapter = new SqlDataAdapter(dt_cmd);
                        dt_adapter.Fill(dt);
                        // A period with no sales gives a zero-row table.
                        return dt;
                    }
                }
            }
            catch (Exception)
            {
                // Failure returns null silently, the same as the other RG3685 exports.
                return null;
            }
        }
    }
}
