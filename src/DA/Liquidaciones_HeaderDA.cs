/*
 * Moves Liquidaciones_Header records between the application and SQL Server through stored
 * procedures, with a new connection for each call. Writes copy every entity property into a
 * procedure parameter of the same name. Reads run a procedure and pass each row to
 * loadLiquidaciones_Header, the single place where columns become entity properties, so selectBy,
 * selectAll and selectById all depend on it. No state is shared between calls apart from the
 * connection string read from Program. The methods that reach the database catch any exception,
 * show its message in a message box and return a fixed value instead of throwing.
 */
namespace Alpha.Contable.Complementos.DA {
    using Alpha.Contable.Complementos.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class Liquidaciones_HeaderDA
    {
        /// <summary>
        /// Inserts a header through sp_Liquidaciones_HeaderInsert and reports the new key through
        /// idGenerado. If an exception is caught, idGenerado is left as the caller passed it. The
        /// int result comes from the procedure's return value, not from a count of affected rows.
        /// </summary>
        public static int insert(Liquidaciones_Header liquidaciones_header, ref int idGenerado)
        {
            try
            {
                // The connection and the command are disposed when these blocks end, including
                // when an exception jumps to the catch below.
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderInsert";
                        // CommandTimeout is measured in seconds, so 300 lets the procedure run for
                        // up to five minutes before the call fails and falls to the catch.
                        cmd.CommandTimeout = 300;
						// @Generadorid is declared as an output parameter with no input value, so
						// the entity's own Generadorid is never sent. The procedure fills in the
						// generated key, which can be read only after ExecuteNonQuery returns.
						SqlParameter _Generadorid = cmd.Parameters.Add("@Generadorid", SqlDbType.Int);
						_Generadorid.Direction = ParameterDirection.Output;
						
						// AddWithValue infers the SQL type from each .NET value, so changing the
						// type of an entity property also changes the type of the parameter that
						// is sent.
						cmd.Parameters.AddWithValue("@CreadoPor", liquidaciones_header.CreadoPor);
						cmd.Parameters.AddWithValue("@CreadoEl", liquidaciones_header.CreadoEl);
						cmd.Parameters.AddWithValue("@ModificadoPor", liquidaciones_header.ModificadoPor);
						cmd.Parameters.AddWithValue("@ModificadoEl", liquidaciones_header.ModificadoEl);
						cmd.Parameters.AddWithValue("@Id_Empresa", liquidaciones_header.Id_Empresa);
						cmd.Parameters.AddWithValue("@Id_Agente_Asiento", liquidaciones_header.Id_Agente_Asiento);
						cmd.Parameters.AddWithValue("@Id_Unidad_Servicio", liquidaciones_header.Id_Unidad_Servicio);
						cmd.Parameters.AddWithValue("@Fecha", liquidaciones_header.Fecha);
						cmd.Parameters.AddWithValue("@Id_Ventas_Header", liquidaciones_header.Id_Ventas_Header);
						cmd.Parameters.AddWithValue("@N_AsientoGlobal_Comprobante", liquidaciones_header.N_AsientoGlobal_Comprobante);
						cmd.Parameters.AddWithValue("@N_AsientoPort_Comprobante", liquidaciones_header.N_AsientoPort_Comprobante);
						cmd.Parameters.AddWithValue("@Estado", liquidaciones_header.Estado);
						cmd.Parameters.AddWithValue("@Anulada", liquidaciones_header.Anulada);
						cmd.Parameters.AddWithValue("@Referencia", liquidaciones_header.Referencia);
						cmd.Parameters.AddWithValue("@Observaciones", liquidaciones_header.Observaciones);
						// A ReturnValue parameter receives the integer the procedure RETURNs; its
						// name is not matched against anything in the procedure.
						SqlParameter _Return = cmd.Parameters.Add("@Return", SqlDbType.Int);
						_Return.Direction = ParameterDirection.ReturnValue;
                        // The logger receives the command after every parameter is attached but
                        // before execution, so the output and return values are still empty at
                        // this point.
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        // Example: if the procedure returns 5, retorno is 5 and the method returns
                        // -1. If it returns 0, the method returns 0, and a negative value such as
                        // -2 is passed back unchanged.
                        int retorno = Convert.ToInt32(_Return.Value);
                        if (retorno>0)
                        {
                        	idGenerado = Convert.ToInt32(_Generadorid.Value);
							return -1;
						}
						// This path runs when the return value is zero or negative. The output key
						// is still copied, so idGenerado is set in both branches.
						idGenerado = Convert.ToInt32(_Generadorid.Value);
						return Convert.ToInt32(_Return.Value);
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception, whether from opening the connection, running the procedure or
                // converting an output value, is shown in a message box and reported as -1. That
                // is the same value the positive-return branch gives.
                MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->Liquidaciones_HeaderInsert");
                return -1;
            }
        }

        /// <summary>
        /// Updates the header whose key is in the entity's Generadorid, using
        /// sp_Liquidaciones_HeaderUpdate. Every field is sent, including CreadoPor and CreadoEl;
        /// whether those are written is decided inside the procedure.
        /// </summary>
        public static int update(Liquidaciones_Header liquidaciones_header)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderUpdate";
                        cmd.CommandTimeout = 300;
						// Unlike insert, @Generadorid is an input here and identifies the row to
						// change.
						cmd.Parameters.AddWithValue("@Generadorid", liquidaciones_header.Generadorid);
						cmd.Parameters.AddWithValue("@CreadoPor", liquidaciones_header.CreadoPor);
						cmd.Parameters.AddWithValue("@CreadoEl", liquidaciones_header.CreadoEl);
						cmd.Parameters.AddWithValue("@ModificadoPor", liquidaciones_header.ModificadoPor);
						cmd.Parameters.AddWithValue("@ModificadoEl", liquidaciones_header.ModificadoEl);
						cmd.Parameters.AddWithValue("@Id_Empresa", liquidaciones_header.Id_Empresa);
						cmd.Parameters.AddWithValue("@Id_Agente_Asiento", liquidaciones_header.Id_Agente_Asiento);
						cmd.Parameters.AddWithValue("@Id_Unidad_Servicio", liquidaciones_header.Id_Unidad_Servicio);
						cmd.Parameters.AddWithValue("@Fecha", liquidaciones_header.Fecha);
						cmd.Parameters.AddWithValue("@Id_Ventas_Header", liquidaciones_header.Id_Ventas_Header);
						cmd.Parameters.AddWithValue("@N_AsientoGlobal_Comprobante", liquidaciones_header.N_AsientoGlobal_Comprobante);
						cmd.Parameters.AddWithValue("@N_AsientoPort_Comprobante", liquidaciones_header.N_AsientoPort_Comprobante);
						cmd.Parameters.AddWithValue("@Estado", liquidaciones_header.Estado);
						cmd.Parameters.AddWithValue("@Anulada", liquidaciones_header.Anulada);
						cmd.Parameters.AddWithValue("@Referencia", liquidaciones_header.Referencia);
						cmd.Parameters.AddWithValue("@Observaciones", liquidaciones_header.Observaciones);
                        General.LogComunicacionSQL(cmd);
                        // The result is the affected-row count from ExecuteNonQuery. SQL Server
                        // reports -1 when the procedure runs with SET NOCOUNT ON, which is the
                        // same value the catch returns.
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception err)
            {
                // Failures are shown to the user and reported as -1.
                MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->Liquidaciones_HeaderUpDate");
                return -1;
            }
        }

        public static List<Liquidaciones_Header> selectBy(int id1, int id2)
        {
            return null;
        }
        /// <summary>
        /// Filters headers through sp_Liquidaciones_HeaderLoadDynamically, taking one argument per
        /// column. Every argument is always sent, so whether a value such as zero or an empty
        /// string means "no filter" is decided inside the procedure.
        /// </summary>
        public static List<Liquidaciones_Header> selectBy(Int16 generadorid, Int16 creadopor, DateTime creadoel, Int16 modificadopor, DateTime modificadoel, Int16 id_empresa, Int16 id_agente_asiento, Int16 id_unidad_servicio, DateTime fecha, Int16 id_ventas_header, Int16 n_asientoglobal_comprobante, Int16 n_asientoport_comprobante, Int16 estado, Int16 anulada,string referencia, string observaciones)
        {
            // The reader is declared outside the try so that the finally block can close it on
            // every path.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        // The list exists before the query runs, so a query that matches nothing
                        // returns an empty list while a failure returns null. Callers have to tell
                        // these two cases apart.
                        List<Liquidaciones_Header> lista = new List<Liquidaciones_Header>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderLoadDynamically";
                        cmd.CommandTimeout = 300;
						// AddWithValue sends each Int16 argument as smallint and each DateTime as
						// datetime.
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
						cmd.Parameters.AddWithValue("@CreadoPor", creadopor);
						cmd.Parameters.AddWithValue("@CreadoEl", creadoel);
						cmd.Parameters.AddWithValue("@ModificadoPor", modificadopor);
						cmd.Parameters.AddWithValue("@ModificadoEl", modificadoel);
						cmd.Parameters.AddWithValue("@Id_Empresa", id_empresa);
						cmd.Parameters.AddWithValue("@Id_Agente_Asiento", id_agente_asiento);
						cmd.Parameters.AddWithValue("@Id_Unidad_Servicio", id_unidad_servicio);
						cmd.Parameters.AddWithValue("@Fecha", fecha);
						cmd.Parameters.AddWithValue("@Id_Ventas_Header", id_ventas_header);
						cmd.Parameters.AddWithValue("@N_AsientoGlobal_Comprobante", n_asientoglobal_comprobante);
						cmd.Parameters.AddWithValue("@N_AsientoPort_Comprobante", n_asientoport_comprobante);
						cmd.Parameters.AddWithValue("@Estado", estado);
						cmd.Parameters.AddWithValue("@Anulada", anulada);
						cmd.Parameters.AddWithValue("@Referencia",referencia);
						cmd.Parameters.AddWithValue("@Observaciones",observaciones);
                        // Rows are read one at a time inside the using block, so every entity is
                        // built while the connection is still open.
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            // The shared loader looks up columns by name, so the procedure's
                            // result set must use the column names it expects.
                            Liquidaciones_Header entity =loadLiquidaciones_Header(dr);
                            lista.Add(entity);
                        }
                        return lista;
                    }
                }

            }
            catch (Exception err)
            {
                // Any failure ends here and yields null. This includes a missing column, or a
                // value too large for its property type, met by the loader partway through the
                // rows.
                MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->SelectBy");
                return null;
            }
            finally
            {
                // dr stays null if the exception happened before ExecuteReader returned, which is
                // why the null check is needed.
                if (dr != null)
                { dr.Close(); }
            }
        }
        /// <summary>
        /// Returns the headers for the company given by IdEmpresa, using
        /// sp_Liquidaciones_HeaderLoadAll. The company id is the only parameter sent.
        /// </summary>
        public static List<Liquidaciones_Header> selectAll( int IdEmpresa )
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Liquidaciones_Header> lista = new List<Liquidaciones_Header>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderLoadAll";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Empresa", IdEmpresa);
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            Liquidaciones_Header entity = loadLiquidaciones_Header(dr);
                            lista.Add(entity);
                        }
                        // An empty result gives an empty list, while a caught exception gives
                        // null.
                        return lista;
                    }
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                { dr.Close(); }
            }
        }
        /// <summary>
        /// Deletes a header by key through sp_Liquidaciones_HeaderDelete and returns
        /// ExecuteNonQuery's affected-row count, with the same -1 caveat as update.
        /// </summary>
        public static int DeleteById(int generadorid)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderDelete";
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        // Only the write methods call LogComunicacionSQL; none of the read methods
                        // in this class log their commands.
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception err)
            {
                // A failed delete is shown to the user and reported as -1.
                MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->Liquidaciones_HeaderDeleteById");
                return -1;
            }
        }
		/// <summary>
		/// Loads one header by primary key. Null means either that no row came back or that an
		/// exception was caught; only the message box shows which.
		/// </summary>
		public static Liquidaciones_Header selectById(int generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        dr = cmd.ExecuteReader();
                        // Only the first row is read, and any further rows the procedure returns
                        // are ignored.
                        if (dr.Read())
                        {
                            Liquidaciones_Header entity = loadLiquidaciones_Header(dr);
                            return entity;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->Liquidaciones_Header");
                return null;
            }
            finally
            {
                if (dr != null)
                { dr.Close(); }
            }
        }
		/// <summary>
		/// Checks whether a header exists by running the same primary-key procedure as selectById.
		/// It tests only whether a first row comes back and builds no entity.
		/// </summary>
		public static bool existById(Int16 generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_HeaderLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

            }
            catch (Exception err)
            {
            	MessageBox.Show(err.Message, "Liquidaciones_HeaderDA->Liquidaciones_Header");
                return true;
            }
            finally
            {
                if (dr != null)
                { dr.Close(); }
            }
        }
        
		/// <summary>
        /// Load an entity from datareader
        /// </summary>
		/// <param name="dr">SqlDataReader</param>
        /// <returns>Liquidaciones_Header</returns>
        public static Liquidaciones_Header loadLiquidaciones_Header(SqlDataReader dr)
        {
		    // A fresh entity is created for each row. Any column that is DBNull leaves its
		    // property at whatever value the Liquidaciones_Header constructor sets.
		    Liquidaciones_Header entity = new Liquidaciones_Header();
            // Each column is looked up by name, and a name missing from the result set makes the
            // reader's indexer throw. The calling method's catch turns that into null.
            if (!Convert.IsDBNull(dr["Generadorid"])) {entity.Generadorid = Convert.ToInt32(dr["Generadorid"]);}
            // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767, so a
            // CreadoPor of 40000, for example, aborts the whole read.
            if (!Convert.IsDBNull(dr["CreadoPor"])) {entity.CreadoPor = Convert.ToInt16(dr["CreadoPor"]);}
            if (!Convert.IsDBNull(dr["CreadoEl"])) {entity.CreadoEl = Convert.ToDateTime(dr["CreadoEl"]);}
            if (!Convert.IsDBNull(dr["ModificadoPor"])) {entity.ModificadoPor = Convert.ToInt16(dr["ModificadoPor"]);}
            if (!Convert.IsDBNull(dr["ModificadoEl"])) {entity.ModificadoEl = Convert.ToDateTime(dr["ModificadoEl"]);}
            if (!Convert.IsDBNull(dr["Id_Empresa"])) {entity.Id_Empresa = Convert.ToInt16(dr["Id_Empresa"]);}
            // Id_Agente_Asiento, Id_Ventas_Header and the two N_Asiento columns are read as Int32,
            // while the remaining identifiers are read as Int16.
            if (!Convert.IsDBNull(dr["Id_Agente_Asiento"])) {entity.Id_Agente_Asiento = Convert.ToInt32(dr["Id_Agente_Asiento"]);}
            if (!Convert.IsDBNull(dr["Id_Unidad_Servicio"])) {entity.Id_Unidad_Servicio = Convert.ToInt16(dr["Id_Unidad_Servicio"]);}
            if (!Convert.IsDBNull(dr["Fecha"])) {entity.Fecha = Convert.ToDateTime(dr["Fecha"]);}
            if (!Convert.IsDBNull(dr["Id_Ventas_Header"])) {entity.Id_Ventas_Header = Convert.ToInt32(dr["Id_Ventas_Header"]);}
            if (!Convert.IsDBNull(dr["N_AsientoGlobal_Comprobante"])) {entity.N_AsientoGlobal_Comprobante = Convert.ToInt32(dr["N_AsientoGlobal_Comprobante"]);}
            if (!Convert.IsDBNull(dr["N_AsientoPort_Comprobante"])) {entity.N_AsientoPort_Comprobante = Convert.ToInt32(dr["N_AsientoPort_Comprobante"]);}
            if (!Convert.IsDBNull(dr["Estado"])) {entity.Estado = Convert.ToInt16(dr["Estado"]);}
            if (!Convert.IsDBNull(dr["Anulada"])) {entity.Anulada = Convert.ToInt16(dr["Anulada"]);}
            // Convert.ToString runs only for non-null values, so a NULL Referencia or
            // Observaciones leaves the property at its default.
            if (!Convert.IsDBNull(dr["Referencia"])) {entity.Referencia = Convert.ToString(dr["Referencia"]);}
            if (!Convert.IsDBNull(dr["Observaciones"])) {entity.Observaciones = Convert.ToString(dr["Observaciones"]);}
						
            return entity;
        }
    }
}
