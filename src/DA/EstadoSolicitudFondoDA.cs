/*
 * Runs stored-procedure insert, update, delete and lookups for EstadoSolicitudFondo records, each
 * pairing a generadorid with an Estado string. Every method opens its own connection from
 * Program.CadenaConeccion with a 300-second timeout, and all row reads go through
 * loadEstadoSolicitudFondo. The write methods hand the finished command to
 * General.LogComunicacionSQL before running it, while the reads skip that step. Exceptions never
 * leave a method: each catch shows the message in a message box and returns a fixed value instead.
 */
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System;

namespace Alpha.Contable.Complementos.DA
{
    public static class EstadoSolicitudFondoDA
    {
        #region Insert
        /// <summary>
        /// Sends generadorid and Estado and registers a ReturnValue parameter to capture the
        /// procedure's RETURN status. A caught exception yields -1.
        /// </summary>
        public static int insert(EstadoSolicitudFondo estadosolicitudfondo)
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
                        cmd.CommandText = "sp_EstadoSolicitudFondoInsert";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@generadorid", estadosolicitudfondo.generadorid);
                        cmd.Parameters.AddWithValue("@Estado", estadosolicitudfondo.Estado);
                        // Parametro de retorno
                        SqlParameter parRetorno = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        parRetorno.Direction = System.Data.ParameterDirection.ReturnValue;
                        // Log de Consulta SQL
                        General.LogComunicacionSQL(cmd);
                        // Ejecuto la query
                        cmd.ExecuteNonQuery();
                        if (Convert.ToInt32(parRetorno.Value) > 0)
                        {
                            return -1;
                        }
                        return Convert.ToInt32(parRetorno.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->EstadoSolicitudFondoInsert");
                return -1;
            }
        }

        #endregion
        #region Update

        /// <summary>
        /// Returns the affected-row count from ExecuteNonQuery, or -1 after a caught exception.
        /// ExecuteNonQuery itself also returns -1 when the procedure does not report row counts, so
        /// -1 does not on its own prove an error.
        /// </summary>
        public static int update(EstadoSolicitudFondo estadosolicitudfondo) 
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
    			cmd.CommandText = "sp_EstadoSolicitudFondoUpdate";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@generadorid", estadosolicitudfondo.generadorid);
                        cmd.Parameters.AddWithValue("@Estado", estadosolicitudfondo.Estado);
                        // Log de Consulta SQL
                        General.LogComunicacionSQL(cmd);
                        // Ejecuto la query
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->EstadoSolicitudFondoUpDate");
                return -1;
            }
        }

        #endregion
        #region SelectBy

        public static List<EstadoSolicitudFondo> selectBy(int id1, int id2)
        {
            return null;
        }


        /// <summary>
        /// Passes both filters to sp_EstadoSolicitudFondoLoadDynamically and maps every returned
        /// row. An empty list means no match, and null means an exception was caught and shown.
        /// </summary>
        public static List<EstadoSolicitudFondo> selectBy(int generadorid, string estado )
        {

            // Kept outside try so finally can close it; it stays null if opening or executing
            // fails first.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<EstadoSolicitudFondo> lEstadoSolicitudFondo = new List<EstadoSolicitudFondo>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_EstadoSolicitudFondoLoadDynamically";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@generadorid", generadorid);
                        cmd.Parameters.AddWithValue("@Estado", estado);

                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        // A result with no rows skips this loop, and the method returns the empty
                        // list.
                        while (dr.Read())
                        {
                            EstadoSolicitudFondo oEstadoSolicitudFondo = loadEstadoSolicitudFondo(dr);
                            lEstadoSolicitudFondo.Add(oEstadoSolicitudFondo);
                        }
                        return lEstadoSolicitudFondo;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->SelectBy");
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
        /// Loads every row from sp_EstadoSolicitudFondoLoadAll. It has the same contract as
        /// selectBy: a list, possibly empty, or null after an error.
        /// </summary>
        public static List<EstadoSolicitudFondo> selectAll()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<EstadoSolicitudFondo> lEstadoSolicitudFondo = new List<EstadoSolicitudFondo>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_EstadoSolicitudFondoLoadAll";
                        cmd.CommandTimeout = 300;
                        // Ejecuto la query
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            EstadoSolicitudFondo oEstadoSolicitudFondo = loadEstadoSolicitudFondo(dr);
                            lEstadoSolicitudFondo.Add(oEstadoSolicitudFondo);
                        }
                        return lEstadoSolicitudFondo;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->SelectAll");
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
        /// Runs sp_EstadoSolicitudFondoDelete without adding any parameter and returns the count
        /// from ExecuteNonQuery, or -1 after a caught exception. The command is logged before it
        /// runs, as in insert and update.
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
    			cmd.CommandText = "sp_EstadoSolicitudFondoDelete";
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
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->EstadoSolicitudFondoDeleteById");
                return -1;
            }
        }

        #endregion
        #region selectById

        /// <summary>
        /// Runs sp_EstadoSolicitudFondoLoadByPrimaryKey with no parameters and maps only the first
        /// row. It returns null both for an empty result and after a caught exception.
        /// </summary>
        public static EstadoSolicitudFondo selectById()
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
                        cmd.CommandText = "sp_EstadoSolicitudFondoLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        // An if rather than a while, so only the first row is mapped and any
                        // others are discarded when the reader closes.
                        if (dr.Read())
                        {
                            EstadoSolicitudFondo lEstadoSolicitudFondo = loadEstadoSolicitudFondo(dr);
                            return lEstadoSolicitudFondo;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->EstadoSolicitudFondo");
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
       /// Runs the same procedure as selectById and reports true when at least one row comes back
       /// and false for an empty result, without mapping any column.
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
                        cmd.CommandText = "sp_EstadoSolicitudFondoLoadByPrimaryKey";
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
                System.Windows.Forms.MessageBox.Show(ex.Message, "EstadoSolicitudFondoDA->EstadoSolicitudFondo");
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
               /// Maps the current row by column name into a new EstadoSolicitudFondo. A DBNull
               /// value leaves that property at its default, and a column missing from the result
               /// set throws, which the caller's catch handles. generadorid is read with ToInt32
               /// here, so values up to 2147483647 fit.
               /// </summary>
               public static EstadoSolicitudFondo loadEstadoSolicitudFondo(SqlDataReader dr)
        {
        	    EstadoSolicitudFondo oEstadoSolicitudFondo = new EstadoSolicitudFondo();
            if (!Convert.IsDBNull(dr["generadorid"]))
            {
                oEstadoSolicitudFondo.generadorid  = Convert.ToInt32(dr["generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Estado"]))
            {
                oEstadoSolicitudFondo.Estado  = dr["Estado"].ToString();
            }
            
            return oEstadoSolicitudFondo;
        }
        #endregion
    }
}
