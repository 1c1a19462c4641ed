/*
 * Moves Modulos records between the application and SQL Server through the sp_Modulos stored
 * procedures, opening a new connection for each call. Numeric fields travel as decimal, both in
 * parameters and when loadModulos converts rows back. On insert the caller supplies the key
 * Generadorid; the procedure does not return one. Write methods log the command before running it,
 * and read methods build entities through loadModulos. Methods that reach the database catch
 * exceptions, show them in a message box and return a fixed value.
 */
namespace Alpha.Contable.Complementos.DA {
    using Alpha.Contable.Complementos.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class ModulosDA
    {
        /// <summary>
        /// Inserts a module through sp_ModulosInsert with every field sent as input, including the
        /// key. No output parameter is read back.
        /// </summary>
        public static int insert(Modulos modulos)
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
                        cmd.CommandText = "sp_ModulosInsert";
                        // CommandTimeout is in seconds, allowing up to five minutes before the
                        // call fails into the catch.
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", modulos.Generadorid);
						cmd.Parameters.AddWithValue("@Creadopor", modulos.Creadopor);
						cmd.Parameters.AddWithValue("@Creadoel", modulos.Creadoel);
						cmd.Parameters.AddWithValue("@Modificadopor", modulos.Modificadopor);
						cmd.Parameters.AddWithValue("@Modificadoel", modulos.Modificadoel);
						cmd.Parameters.AddWithValue("@Id_Modulo", modulos.Id_Modulo);
						cmd.Parameters.AddWithValue("@Modulo", modulos.Modulo);
						cmd.Parameters.AddWithValue("@Modulo_Reducido", modulos.Modulo_Reducido);
						// This parameter receives the procedure's RETURN value; for a ReturnValue
						// parameter, its name is not matched against the procedure.
						SqlParameter _Return = cmd.Parameters.Add("@Return", SqlDbType.Int);
						_Return.Direction = ParameterDirection.ReturnValue;
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        // Example: a procedure return of 1 gives -1, a return of 0 gives 0, and a
                        // return of -3 is passed back as -3.
                        int retorno = Convert.ToInt32(_Return.Value);
                        if (retorno>0)
                        {return -1;}
						return Convert.ToInt32(_Return.Value);
                    }
                }
            }
            catch (Exception err)
            {
                // Any exception is shown in a message box and reported as -1, the same value a
                // positive return produces.
                MessageBox.Show(err.Message, "ModulosDA->ModulosInsert");
                return -1;
            }
        }

        /// <summary>
        /// Updates the module identified by Generadorid through sp_ModulosUpdate and returns
        /// ExecuteNonQuery's affected-row count.
        /// </summary>
        public static int update(Modulos modulos)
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
                        cmd.CommandText = "sp_ModulosUpdate";
                        cmd.CommandTimeout = 300;
						// Generadorid identifies the row, and the other seven fields are sent
						// alongside it.
						cmd.Parameters.AddWithValue("@Generadorid", modulos.Generadorid);
						cmd.Parameters.AddWithValue("@Creadopor", modulos.Creadopor);
						cmd.Parameters.AddWithValue("@Creadoel", modulos.Creadoel);
						cmd.Parameters.AddWithValue("@Modificadopor", modulos.Modificadopor);
						cmd.Parameters.AddWithValue("@Modificadoel", modulos.Modificadoel);
						cmd.Parameters.AddWithValue("@Id_Modulo", modulos.Id_Modulo);
						cmd.Parameters.AddWithValue("@Modulo", modulos.Modulo);
						cmd.Parameters.AddWithValue("@Modulo_Reducido", modulos.Modulo_Reducido);
                        General.LogComunicacionSQL(cmd);
                        // SQL Server reports -1 here when the procedure runs with SET NOCOUNT ON,
                        // which matches the value the catch returns.
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "ModulosDA->ModulosUpDate");
                return -1;
            }
        }
        public static List<Modulos> selectBy(int id1, int id2)
        {
            return null;
        }
        /// <summary>
        /// Filters modules through sp_ModulosLoadDynamically. All eight arguments are always sent,
        /// with the decimal ones typed as decimal by AddWithValue, so whether zero or an empty
        /// string means "no filter" is decided inside the procedure.
        /// </summary>
        public static List<Modulos> selectBy(decimal generadorid, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel, decimal id_modulo, string modulo, string modulo_reducido)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        // Because the list exists before the query runs, no matches gives an empty
                        // list while a failure gives null.
                        List<Modulos> lista = new List<Modulos>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ModulosLoadDynamically";
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
						cmd.Parameters.AddWithValue("@Creadopor", creadopor);
						cmd.Parameters.AddWithValue("@Creadoel", creadoel);
						cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
						cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
						cmd.Parameters.AddWithValue("@Id_Modulo", id_modulo);
						cmd.Parameters.AddWithValue("@Modulo", modulo);
						cmd.Parameters.AddWithValue("@Modulo_Reducido", modulo_reducido);
                        // Rows are read inside the using block, so every entity is built while the
                        // connection is still open.
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            // The loader looks up columns by name, so the result set must carry
                            // the column names it expects.
                            Modulos entity =loadModulos(dr);
                            lista.Add(entity);
                        }
                        return lista;
                    }
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "ModulosDA->SelectBy");
                // A missing column or a failed conversion in the loader also ends here and yields
                // null.
                return null;
            }
            finally
            {
                // dr is still null if the failure came before ExecuteReader returned, so it is
                // closed only when it was opened.
                if (dr != null)
                { dr.Close(); }
            }
        }
        /// <summary>
        /// Loads every module through sp_ModulosLoadAll, sending no parameters.
        /// </summary>
        public static List<Modulos> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Modulos> lista = new List<Modulos>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ModulosLoadAll";
                        cmd.CommandTimeout = 300;
                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            Modulos entity = loadModulos(dr);
                            lista.Add(entity);
                        }
                        // An empty table gives an empty list, while a caught exception gives null.
                        return lista;
                    }
                }

            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "ModulosDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                { dr.Close(); }
            }
        }
        /// <summary>
        /// Deletes a module by key through sp_ModulosDelete and returns the affected-row count, or
        /// -1 on a caught exception.
        /// </summary>
        public static int DeleteById(decimal generadorid)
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
                        cmd.CommandText = "sp_ModulosDelete";
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        // As in the other write methods, the command is logged before it runs; the
                        // read methods do not log.
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "ModulosDA->ModulosDeleteById");
                return -1;
            }
        }
		/// <summary>
		/// Loads one module by primary key. Null covers both "not found" and "exception caught".
		/// </summary>
		public static Modulos selectById(decimal generadorid)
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
                        cmd.CommandText = "sp_ModulosLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        dr = cmd.ExecuteReader();
                        // Only the first row is used, and any others are ignored.
                        if (dr.Read())
                        {
                            Modulos entity = loadModulos(dr);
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
                MessageBox.Show(err.Message, "ModulosDA->Modulos");
                return null;
            }
            finally
            {
                if (dr != null)
                { dr.Close(); }
            }
        }
		/// <summary>
		/// Checks existence with the same primary-key procedure as selectById, testing only whether
		/// a first row comes back.
		/// </summary>
		public static bool existById(decimal generadorid)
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
                        cmd.CommandText = "sp_ModulosLoadByPrimaryKey";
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
            	MessageBox.Show(err.Message, "ModulosDA->Modulos");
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
        /// <returns>Modulos</returns>
        public static Modulos loadModulos(SqlDataReader dr)
        {
		    // A fresh entity is created for each row, and DBNull columns leave their properties at
		    // the Modulos constructor's values.
		    Modulos entity = new Modulos();
            // Numeric columns are widened to decimal, so an int or bigint key loads without loss.
            if (!Convert.IsDBNull(dr["Generadorid"])) {entity.Generadorid = Convert.ToDecimal(dr["Generadorid"]);}
            if (!Convert.IsDBNull(dr["Creadopor"])) {entity.Creadopor = Convert.ToDecimal(dr["Creadopor"]);}
            if (!Convert.IsDBNull(dr["Creadoel"])) {entity.Creadoel = Convert.ToDateTime(dr["Creadoel"]);}
            if (!Convert.IsDBNull(dr["Modificadopor"])) {entity.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);}
            if (!Convert.IsDBNull(dr["Modificadoel"])) {entity.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);}
            if (!Convert.IsDBNull(dr["Id_Modulo"])) {entity.Id_Modulo = Convert.ToDecimal(dr["Id_Modulo"]);}
            // The text columns use ToString directly. Because DBNull is checked first, a NULL
            // column leaves the property at its default instead of becoming an empty string.
            if (!Convert.IsDBNull(dr["Modulo"])) {entity.Modulo = dr["Modulo"].ToString();}
            if (!Convert.IsDBNull(dr["Modulo_Reducido"])) {entity.Modulo_Reducido = dr["Modulo_Reducido"].ToString();}
						
            return entity;
        }
    }
}
