/*
 * Provides static lookups and small updates for reference data such as provinces, countries,
 * identity document types, IVA conditions, currencies and sections, plus a monthly-close access
 * check. Each method opens its own connection from Program.CadenaConeccion and disposes it before
 * returning. Some methods read rows by hand into typed lists. Others pass command text to the
 * private GetDataTable helper, which logs the command through General.LogComunicacionSQL and fills
 * a DataTable with a SqlDataAdapter. Except for selectCondicionesComerciales, which returns null
 * on any exception, errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class OtrosDA
    {
        public static bool ControlCierresMensualesModulos(out string control, DateTime FechaCarga)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Control_CierresMensuales_Modulos", cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                // An output parameter needs an explicit type and size; a @Control value longer
                // than 255 characters comes back truncated.
                SqlParameter p = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                p.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(p);
                SqlParameter p1 = new SqlParameter("@Acceso", SqlDbType.Decimal);
                p1.Direction = ParameterDirection.Output;
                cmd.Parameters.Add(p1);
                cmd.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                cmd.Parameters.AddWithValue("@FechaCarga", FechaCarga);
                // Output parameter values are filled in only once the command has run, so they
                // must be read after ExecuteNonQuery.
                cmd.ExecuteNonQuery();
                // If the procedure leaves @Control unset, its value is DBNull, and
                // Convert.ToString turns that into an empty string.
                control = Convert.ToString(p.Value);
                // Convert.ToDecimal throws on DBNull, so the procedure must always set @Acceso, or
                // this call fails with an InvalidCastException.
                return ((Convert.ToDecimal(p1.Value) == 1) ? true : false);
            }
        }

        /// <summary>
        /// Obtiene el listado de provincias
        /// </summary>
        /// <returns>lista de provincias</returns>
        public static List<PaisOProvincia> GetProvincias()
        {
            List<PaisOProvincia> list = new List<PaisOProvincia>();
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "sp_Provincias_Sel";
                cmd.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PaisOProvincia item = new PaisOProvincia();
                        // Nothing checks for DBNull here: a NULL Generadorid throws
                        // InvalidCastException, while a NULL Provincia becomes an empty string
                        // through DBNull.ToString.
                        item.Id = Convert.ToDecimal(reader["Generadorid"]);
                        item.Nombre = reader["Provincia"].ToString();
                        list.Add(item);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Obtiene el listado de paises
        /// </summary>
        /// <returns>lista de paises</returns>
        public static List<PaisOProvincia> GetPaises()
        {
            List<PaisOProvincia> list = new List<PaisOProvincia>();
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "sp_Paises_Sel";
                cmd.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        PaisOProvincia item = new PaisOProvincia();
                        // Reads the same shape as GetProvincias (Generadorid as id) but takes the
                        // name from the Pais column, with the same null behaviour.
                        item.Id = Convert.ToDecimal(reader["Generadorid"]);
                        item.Nombre = reader["Pais"].ToString();
                        list.Add(item);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Obtiene el listado de tipos de documentos de indentidad
        /// </summary>
        /// <returns>lista de tipos de documentacion de indentidad</returns>
        public static List<TipoDocumentoIdentidad> GetTiposDocumentoIdentidad()
        {
            List<TipoDocumentoIdentidad> list = new List<TipoDocumentoIdentidad>();
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "sp_TiposDocumentosdeIdentidad_Sel";
                cmd.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        TipoDocumentoIdentidad item = new TipoDocumentoIdentidad();
                        // The id comes from Documentoid and the name from DocumentoNombre; a NULL
                        // id throws, and a NULL name becomes an empty string.
                        item.Id = Convert.ToDecimal(reader["Documentoid"]);
                        item.Nombre = reader["DocumentoNombre"].ToString();
                        list.Add(item);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Obtiene el listado de condiciones IVA
        /// </summary>
        /// <returns>lista de condiciones IVA</returns>
        public static List<CondicionIVA> GetCondicionesIVA()
        {
            List<CondicionIVA> list = new List<CondicionIVA>();
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "sp_IVACondiciones_Sel";
                cmd.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        CondicionIVA item = new CondicionIVA();
                        // The id comes from CodigoId and the text from Condicion; the same null
                        // rules apply as in the other typed lookups.
                        item.Id = Convert.ToDecimal(reader["CodigoId"]);
                        item.Condicion = reader["Condicion"].ToString();
                        list.Add(item);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Obtiene todos los modelos de operacion
        /// </summary>
        /// <returns></returns>
        public static DataTable GetModelosOperacion()
        {
            // GetDataTable defaults to StoredProcedure, so plain SQL text like this query must
            // pass CommandType.Text explicitly.
            return GetDataTable("SELECT Generadorid,ModeloOperacion FROM ModelosOperacion", CommandType.Text);
        }

        /// <summary>
        /// Obtiene todas los campos maria
        /// </summary>
        /// <returns></returns>
        public static DataTable GetCamposMaria()
        {
            return GetDataTable("sp_Campos_Maria_Sel", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Modifica el nombre de un Campo Maria
        /// </summary>
        public static void ModificarCampoMaria(string campo, string descripcion)
        {
            // The update matches rows by Campo; if no row matches, nothing changes and no error is
            // raised, because the affected-row count is not checked.
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("UPDATE Campos_Maria SET Nombre=@Descripcion WHERE Campo=@Campo", cn))
            {
                cn.Open();
                cmd.Parameters.AddWithValue("@Campo", campo);
                cmd.Parameters.AddWithValue("@Descripcion", descripcion);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Obtiene todos las monedas
        /// </summary>
        /// <returns></returns>
        public static DataTable GetMonedas()
        {
            return GetDataTable("SELECT Generadorid,Moneda FROM Monedas", CommandType.Text);
        }

        /// <summary>
        /// Obtiene todos las sucursales
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSucursales()
        {
            return GetDataTable("sp_PuntosVenta_Sel", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Obtiene todos las secciones
        /// </summary>
        /// <returns></returns>
        public static DataTable GetSecciones()
        {
            // SeccionesSel runs the same procedure and returns an equivalent table.
            return GetDataTable("sp_Secciones_Sel", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Obtiene lista de rubros de servicios
        /// </summary>
        /// <returns>lista de rubros de servicios</returns>
        public static List<string> GetRubrosServicios()
        {
            List<string> list = new List<string>();
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "sp_Rubro_Servicios_Sel";
                cmd.CommandType = CommandType.StoredProcedure;
                // The procedure is filtered by the current company, Program.IdEmpresa.
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // Only the Rubro column is read; a NULL value becomes an empty string.
                        string s = reader["Rubro"].ToString();
                        list.Add(s);
                    }
                    return list;
                }
            }
        }

        /// <summary>
        /// Reads commercial-condition headers through loadCondicionesComerciales. Any exception is
        /// swallowed and null is returned without a message, so a caller can tell only that the
        /// query failed, not why.
        /// </summary>
        public static List<CondicionesComerciales> selectCondicionesComerciales()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    List<CondicionesComerciales> list = new List<CondicionesComerciales>();
                    cmd.Connection = cn;
                    // CommandType is not set, so it stays Text and the procedure name is sent as a
                    // one-statement batch, which SQL Server runs as a procedure call; adding
                    // parameters would require switching to StoredProcedure.
                    cmd.CommandText = "sp_Cond_Comercial_Header_Sel";
                    // The timeout is 300 seconds, far longer than in the other lookups.
                    cmd.CommandTimeout = 300;
                    General.LogComunicacionSQL(cmd);
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        CondicionesComerciales bd = loadCondicionesComerciales(dr);
                        list.Add(bd);
                    }
                    return list;
                }
            }
            catch (Exception)
            {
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

        public static DataTable GetTiposFactura()
        {
            return GetDataTable("sp_Tipos_de_Facturas_Sel", CommandType.StoredProcedure);
        }

        public static DataTable PaisesExportacionSel()
        {
            return GetDataTable("sp_PAISES_EXPORTACION_Sel", CommandType.StoredProcedure);
        }

        public static DataTable PaisesTiposCuitsSel()
        {
            return GetDataTable("sp_PAISES_TIPOS_CUITS_Sel", CommandType.StoredProcedure);
        }

        public static DataTable ModelosOperacion()
        {
            return GetDataTable("sp_ModelosOperacionLoadAll", CommandType.StoredProcedure);
        }

        public static List<FormaPago> FormasPagoExpoSel()
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_FORMAS_PAGO_Sel", cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    List<FormaPago> list = new List<FormaPago>();
                    while (dr.Read())
                    {
                        FormaPago bd = new FormaPago();
                        // A NULL CODIGO throws, while a NULL NOMBRE becomes an empty string
                        // through Convert.ToString.
                        bd.CODIGO = Convert.ToDecimal(dr["CODIGO"]);
                        bd.NOMBRE = Convert.ToString(dr["NOMBRE"]);
                        list.Add(bd);
                    }
                    return list;
                }
            }
        }

        public static DataTable IncotermsExpoSel()
        {
            return GetDataTable("sp_INCOTERMS_EXPORTACION_Sel", CommandType.StoredProcedure);
        }

        public static DataTable IdiomasExpoSel()
        {
            return GetDataTable("sp_IDIOMAS_EXPORTACION_Sel", CommandType.StoredProcedure);
        }

        public static DataTable SeccionesSel()
        {
            return GetDataTable("sp_Secciones_Sel", CommandType.StoredProcedure);
        }

        /// <summary>
        /// Returns the name of the section with the given id, or an empty string when no row
        /// matches. A NULL Nombre also yields an empty string, so callers cannot tell the two cases
        /// apart.
        /// </summary>
        public static string NombreSeccion(decimal IdSeccion)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                cmd.CommandText = "SELECT Nombre FROM Secciones WHERE Generadorid=@IdSeccion";
                cmd.Parameters.AddWithValue("@IdSeccion", IdSeccion);
                using (SqlDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first row is read; if several rows share the id, the rest are
                    // ignored.
                    if (reader.Read()) return Convert.ToString(reader["Nombre"]);
                    else return "";
                }
            }
        }

        /// <summary>
        /// Maps seven columns, with Creadoel and Modificadoel converted to DateTime. A NULL column
        /// leaves its property at the default, so an unset date reads as DateTime.MinValue.
        /// </summary>
        public static CondicionesComerciales loadCondicionesComerciales(SqlDataReader dr)
        {
            CondicionesComerciales bd = new CondicionesComerciales();
            if (!(Convert.IsDBNull(dr["Generadorid"])))
            {
                bd.Generadorid = (Convert.ToDecimal(dr["Generadorid"]));
            }
            if (!(Convert.IsDBNull(dr["Creadopor"])))
            {
                bd.Creadopor = (Convert.ToDecimal(dr["Creadopor"]));
            }
            if (!(Convert.IsDBNull(dr["Creadoel"])))
            {
                bd.Creadoel = (Convert.ToDateTime(dr["Creadoel"]));
            }
            if (!(Convert.IsDBNull(dr["Modificadopor"])))
            {
                bd.Modificadopor = (Convert.ToDecimal(dr["Modificadopor"]));
            }
            if (!(Convert.IsDBNull(dr["Modificadoel"])))
            {
                bd.Modificadoel = (Convert.ToDateTime(dr["Modificadoel"]));
            }
            if (!(Convert.IsDBNull(dr["Codigo"])))
            {
                bd.Codigo = (Convert.ToDecimal(dr["Codigo"]));
            }
            if (!(Convert.IsDBNull(dr["Condicion"])))
            {
                bd.Condicion = (dr["Condicion"].ToString());
            }
            return bd;
        }

        /// <summary>
        /// Obtiene un DataTable a partir de un texto
        /// </summary>
        /// <param name="texto">Comando</param>
        /// <param name="tipo">Tipo de comando</param>
        /// <returns>DataTable con los datos</returns>
        private static DataTable GetDataTable(string texto, CommandType tipo = CommandType.StoredProcedure)
        {
            // The connection is opened here. SqlDataAdapter.Fill leaves an already open connection
            // open, and the using block closes it after the table is filled.
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand(texto, cn))
            {
                cn.Open();
                // The default argument is StoredProcedure; every caller of this helper that passes
                // SQL text overrides it with Text.
                cmd.CommandType = tipo;
                General.LogComunicacionSQL(cmd);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    // Fill builds the columns from the result schema, so an empty result gives a
                    // table that has its columns and no rows. Only the first result set is loaded.
                    da.Fill(dt);
                    return dt;
                }
            }
        }
    }
}
