/*
 * Runs stored-procedure insert, update, delete and lookups for Grupos records, which carry a
 * Generadorid, a GrupoNombre and creation and modification audit fields. Every method opens a
 * fresh connection from Program.CadenaConeccion with a 300-second timeout. Rows are mapped by
 * loadGrupos, and insert, update and DeleteById pass the finished command to
 * General.LogComunicacionSQL before executing it. Failures are caught inside each method, shown in
 * a message box and turned into a return value, so callers check results instead of catching
 * exceptions.
 */
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System;

namespace Alpha.Contable.Complementos.DA
{
    public static class GruposDA
    {
        #region Insert
        /// <summary>
        /// Sends all six fields and reads the procedure's RETURN value. A negative status becomes
        /// -1 and anything else, including zero, is returned unchanged: a RETURN of 42 yields 42,
        /// and -5 yields -1. A caught exception also yields -1, so callers cannot tell a negative
        /// status from an error.
        /// </summary>
        public static int insert(Grupos grupos)
        {
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        oCon.Open();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GruposInsert";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@Generadorid", grupos.Generadorid);
                        // AddWithValue infers each SQL type from the runtime .NET value, so the
                        // parameter types follow the properties of the Grupos object passed in.
                        cmd.Parameters.AddWithValue("@GrupoNombre", grupos.GrupoNombre);
                        cmd.Parameters.AddWithValue("@Creadopor", grupos.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", grupos.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", grupos.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", grupos.Modificadoel);
                        // Parametro de retorno
                        SqlParameter parRetorno = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        parRetorno.Direction = System.Data.ParameterDirection.ReturnValue;
                        // Log de Consulta SQL
                        General.LogComunicacionSQL(cmd);
                        // Ejecuto la query
                        cmd.ExecuteNonQuery();
                        // Value is read only after execution, because a ReturnValue parameter is
                        // filled when the command completes.
                        if (Convert.ToInt32(parRetorno.Value) < 0)
                        {
                            return -1;
                        }
                        return Convert.ToInt32(parRetorno.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->GruposInsert");
                return -1;
            }
        }

        #endregion
        #region Update

        /// <summary>
        /// Sends the same six parameters as insert but registers no return parameter. The result is
        /// the affected-row count from ExecuteNonQuery, or -1 after a caught exception.
        /// </summary>
        public static int update(Grupos grupos) 
        {

            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        oCon.Open();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
    			cmd.CommandText = "sp_GruposUpdate";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@Generadorid", grupos.Generadorid);
                        cmd.Parameters.AddWithValue("@GrupoNombre", grupos.GrupoNombre);
                        cmd.Parameters.AddWithValue("@Creadopor", grupos.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", grupos.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", grupos.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", grupos.Modificadoel);
                        // Log de Consulta SQL
                        General.LogComunicacionSQL(cmd);
                        // Ejecuto la query
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->GruposUpDate");
                return -1;
            }
        }

        #endregion
        #region SelectBy

        public static List<Grupos> selectBy(int id1, int id2)
        {
            return null;
        }


        /// <summary>
        /// Every filter is always sent, because the method has no optional arguments. How
        /// sp_GruposLoadDynamically treats each value is decided inside the procedure. The decimal
        /// and DateTime arguments cannot be null, so callers must supply a concrete value for each.
        /// </summary>
        public static List<Grupos> selectBy(decimal generadorid, string gruponombre, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel )
        {

            // Kept outside try so finally can close it; it stays null if the failure comes before
            // ExecuteReader.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<Grupos> lGrupos = new List<Grupos>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GruposLoadDynamically";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        cmd.Parameters.AddWithValue("@GrupoNombre", gruponombre);
                        cmd.Parameters.AddWithValue("@Creadopor", creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);

                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        // Each row is mapped as it is read. An exception from loadGrupos partway
                        // through drops the partly filled list, and the method returns null.
                        while (dr.Read())
                        {
                            Grupos oGrupos = loadGrupos(dr);
                            lGrupos.Add(oGrupos);
                        }
                        return lGrupos;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->SelectBy");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion
        #region SelectAll

        /// <summary>
        /// Loads every row from sp_GruposLoadAll. It returns an empty list when the table yields
        /// nothing and null after a caught exception.
        /// </summary>
        public static List<Grupos> selectAll()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<Grupos> lGrupos = new List<Grupos>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GruposLoadAll";
                        cmd.CommandTimeout = 300;
                        // Ejecuto la query
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Grupos oGrupos = loadGrupos(dr);
                            lGrupos.Add(oGrupos);
                        }
                        return lGrupos;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion

        #region Delete

        /// <summary>
        /// Runs sp_GruposDelete without adding any parameter and returns the count from
        /// ExecuteNonQuery, or -1 after a caught exception.
        /// </summary>
        public static int DeleteById() {
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        oCon.Open();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
    			cmd.CommandText = "sp_GruposDelete";
                        cmd.CommandTimeout = 300;
                        // Log de Consulta SQL
                        General.LogComunicacionSQL(cmd);
                        // Ejecuto la query
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->GruposDeleteById");
                return -1;
            }
        }

        #endregion
        #region selectById

        /// <summary>
        /// Runs sp_GruposLoadByPrimaryKey with no parameters and maps only the first row. It
        /// returns null for an empty result and also after a caught exception.
        /// </summary>
        public static Grupos selectById()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GruposLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        // An if, not a while: extra rows are never mapped.
                        if (dr.Read())
                        {
                            Grupos lGrupos = loadGrupos(dr);
                            return lGrupos;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->Grupos");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion
        #region existById

       /// <summary>
       /// Runs the same procedure as selectById and reports true when at least one row exists and
       /// false when none does, without mapping any column.
       /// </summary>
       public static bool existById()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_GruposLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "GruposDA->Grupos");
                return true;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion
        #region ParseToEntities

               /// <summary>
               /// Maps the current row by column name into a new Grupos. A DBNull column leaves
               /// that property at its default, while a column absent from the result set throws
               /// and reaches the calling method's catch. The ids and user fields are read as
               /// decimal and the two timestamps as DateTime.
               /// </summary>
               public static Grupos loadGrupos(SqlDataReader dr)
        {
        	    Grupos oGrupos = new Grupos();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                oGrupos.Generadorid  = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["GrupoNombre"]))
            {
                oGrupos.GrupoNombre  = dr["GrupoNombre"].ToString();
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                oGrupos.Creadopor  = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                // Convert.ToDateTime accepts a datetime column directly, and a value it cannot
                // convert throws, which ends the whole load.
                oGrupos.Creadoel  = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                oGrupos.Modificadopor  = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                oGrupos.Modificadoel  = Convert.ToDateTime(dr["Modificadoel"]);
            }
            
            return oGrupos;
        }
        #endregion
    }
}
