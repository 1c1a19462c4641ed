/*
 * Stores, changes, deletes and reads manual folder records (Carpetas_Manuales) through a set of
 * stored procedures. Each method that reaches the database opens and disposes its own connection
 * from Program.CadenaConeccion, so the methods share no state. insert writes the new key back into
 * the entity it receives, and update and DeleteById use that key to find the same row. selectBy,
 * selectAll and selectById map rows through loadCarpetas_Manuales. Database failures in these
 * methods are shown in a message box and returned as a value instead of thrown.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
	public static class Carpetas_ManualesDA
	{ 
		public static int insert(Carpetas_Manuales carpetas_manuales)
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
                        command.CommandText = "sp_Carpetas_ManualesInsert";
                        // Every command in this class uses a 300 second timeout.
                        command.CommandTimeout = 300;
                        // The procedure fills this output parameter with the new key. It is read
                        // only after ExecuteNonQuery has finished.
                        SqlParameter GenParam = command.Parameters.Add("@generadorid", SqlDbType.Int);
                        GenParam.Direction = ParameterDirection.Output;
                        

                        command.Parameters.AddWithValue("@Id_Cliente", carpetas_manuales.Id_Cliente);
                        command.Parameters.AddWithValue("@Carpeta", carpetas_manuales.Carpeta);
                        command.Parameters.AddWithValue("@Observaciones", carpetas_manuales.Observaciones);
                        command.Parameters.AddWithValue("@IdEmpresa", carpetas_manuales.IdEmpresa);
                        command.Parameters.AddWithValue("@CreadaPor", carpetas_manuales.CreadaPor);
                        // CreadaEl is taken from the entity here, as it is in update.
                        command.Parameters.AddWithValue("@CreadaEl", carpetas_manuales.CreadaEl);   
                        command.Parameters.AddWithValue("@IdOperacionRelacionada", carpetas_manuales.IdOperacionRelacionada);   
                        // This parameter receives the procedure's RETURN code. SqlClient matches
                        // return-value parameters by direction, so the name @Return is not sent to
                        // the server.
                        SqlParameter ReturnParam = command.Parameters.Add("@Return", SqlDbType.Int);
                        ReturnParam.Direction = ParameterDirection.ReturnValue;
                        command.ExecuteNonQuery();
                        // Any positive code counts as a refusal, while zero and negative codes go
                        // on to read the key. If the output is DBNull, Convert.ToInt32 throws,
                        // which ends in the catch and returns -1.
                        if (Convert.ToInt32(ReturnParam.Value) > 0)
                        {
                            return -1;
                        }
                        carpetas_manuales.generadorid = Convert.ToInt32(GenParam.Value);
                        return carpetas_manuales.generadorid;
                    }
                }
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->Carpetas_ManualesInsert");
                return -1;
			}

		}

        /// <summary>
        /// Rewrites every column of the row found by generadorid, including Id_Cliente_Factura,
        /// which insert does not send. The entity must already carry its key, from insert or from a
        /// load. Returns what ExecuteNonQuery reports, or -1 after an error.
        /// </summary>
        public static int update(Carpetas_Manuales carpetas_manuales)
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
                            command.CommandText = "sp_Carpetas_ManualesUpdate";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@generadorid", carpetas_manuales.generadorid);
                            command.Parameters.AddWithValue("@Id_Cliente", carpetas_manuales.Id_Cliente);
                            command.Parameters.AddWithValue("@Carpeta", carpetas_manuales.Carpeta);
                            command.Parameters.AddWithValue("@Observaciones", carpetas_manuales.Observaciones);
                            command.Parameters.AddWithValue("@IdEmpresa", carpetas_manuales.IdEmpresa);
                            command.Parameters.AddWithValue("@CreadaPor", carpetas_manuales.CreadaPor);
                            // CreadaEl is kept from the entity on every update.
                            command.Parameters.AddWithValue("@CreadaEl", carpetas_manuales.CreadaEl);
                            command.Parameters.AddWithValue("@IdOperacionRelacionada", carpetas_manuales.IdOperacionRelacionada);
                            command.Parameters.AddWithValue("@Id_Cliente_Factura", carpetas_manuales.Id_Cliente_Factura);
                            General.LogComunicacionSQL(command);
                            return command.ExecuteNonQuery();
                        }
                }
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->Carpetas_ManualesUpDate");
				return -1; ;
			}

		}

        public static List<Carpetas_Manuales> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Passes all five values to sp_Carpetas_ManualesLoadDynamically, which decides how each
        /// one filters; nothing here skips empty or zero values. generadorid and id_cliente are
        /// decimals here, but the entity holds them as ints. Returns an empty list when nothing
        /// matches and null after an error.
        /// </summary>
        public static List<Carpetas_Manuales> selectBy(decimal generadorid, decimal id_cliente, string carpeta, string observaciones, int idempresa)
        {

            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                        using (SqlCommand command = new SqlCommand())
                        {
                            Coneccion.Open();
                            List<Carpetas_Manuales> Carpetas_ManualesList = new List<Carpetas_Manuales>();
                            command.Connection = Coneccion;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "sp_Carpetas_ManualesLoadDynamically";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@generadorid", generadorid);
                            command.Parameters.AddWithValue("@Id_Cliente", id_cliente);
                            command.Parameters.AddWithValue("@Carpeta", carpeta);
                            command.Parameters.AddWithValue("@Observaciones", observaciones);
                            command.Parameters.AddWithValue("@IdEmpresa", idempresa);
                            General.LogComunicacionSQL(command);
                            dr = command.ExecuteReader();
                            while (dr.Read())
                            {
                                Carpetas_Manuales Carpetas_Manuales = loadCarpetas_Manuales(dr);
                                Carpetas_ManualesList.Add(Carpetas_Manuales);
                            }
                            return Carpetas_ManualesList;
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->SelectBy");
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

        /// <summary>
        /// Loads every manual folder of one company. Like selectBy, it returns an empty list when
        /// nothing matches and null after an error.
        /// </summary>
        public static List<Carpetas_Manuales> selectAll(int IdEmpresa)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand command = new SqlCommand())
                    {
                        Coneccion.Open();
                        List<Carpetas_Manuales> Carpetas_ManualesList = new List<Carpetas_Manuales>();
                        command.Connection = Coneccion;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Carpetas_ManualesLoadAll";
                        command.CommandTimeout = 300;
                        command.Parameters.AddWithValue("@IdEmpresa", IdEmpresa);
                        General.LogComunicacionSQL(command);
                        dr = command.ExecuteReader();
                        while (dr.Read())
                        {
                            Carpetas_Manuales Carpetas_Manuales = loadCarpetas_Manuales(dr);
                            Carpetas_ManualesList.Add(Carpetas_Manuales);
                        }
                        return Carpetas_ManualesList;
                    }
                }
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->SelectAll");
                return null;
			}
			finally
			{
                // This runs after the using block has already disposed the connection, and closes
                // the reader declared outside the try.
                if (dr != null)
                {
                    dr.Close();
                }
			}

		}

		/// <summary>
		/// Deletes by key. Returns what ExecuteNonQuery reports, or -1 after an error.
		/// </summary>
		public static int DeleteById(decimal generadorid)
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
                            command.CommandText = "sp_Carpetas_ManualesDelete";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@generadorid", generadorid);
                            General.LogComunicacionSQL(command);
                            return command.ExecuteNonQuery();
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->Carpetas_ManualesDeleteById");
                return -1; ;
            }
        }

        /// <summary>
        /// Returns the first row for the key as an entity, or null when there is none. It also
        /// returns null after an error, so null alone does not tell a missing row from a failure.
        /// </summary>
        public static Carpetas_Manuales selectById(decimal generadorid)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                        using (SqlCommand command = new SqlCommand())
                        {
                            Coneccion.Open();
                            command.Connection = Coneccion;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "sp_Carpetas_ManualesLoadByPrimaryKey";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@generadorid", generadorid);
                            General.LogComunicacionSQL(command);
                            dr = command.ExecuteReader();
                            if (dr.Read())
                            {
                                Carpetas_Manuales Carpetas_Manuales = loadCarpetas_Manuales(dr);
                                return Carpetas_Manuales;
                            }
                            else
                            {
                                return null;
                            }
                        }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->Carpetas_Manuales");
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

        /// <summary>
        /// Calls the same procedure as selectById but maps no columns; only whether a first row
        /// comes back matters.
        /// </summary>
        public static bool existById(decimal generadorid)
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                        using (SqlCommand command = new SqlCommand())
                        {
                            Coneccion.Open();
                            command.Connection = Coneccion;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "sp_Carpetas_ManualesLoadByPrimaryKey";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@generadorid", generadorid);
                            General.LogComunicacionSQL(command);
                            dr = command.ExecuteReader();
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
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Carpetas_ManualesDA->Carpetas_Manuales");
                return true;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        
        /// <summary>
        /// Maps the reader's current row, and each column listed must exist in the result set. A
        /// DBNull column leaves its property at the entity default. For example, a NULL
        /// Id_Cliente_Factura stays at its default, and update then sends that default back.
        /// Numeric columns go through Convert.ToInt32, so a value outside the int range throws
        /// OverflowException into the calling method's catch.
        /// </summary>
        public static Carpetas_Manuales loadCarpetas_Manuales(SqlDataReader dr)
        {
            Carpetas_Manuales carpetas_manuales = new Carpetas_Manuales();

            if (!Convert.IsDBNull(dr["generadorid"]))
            {
                carpetas_manuales.generadorid = Convert.ToInt32(dr["generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Id_Cliente"]))
            {
                carpetas_manuales.Id_Cliente = Convert.ToInt32(dr["Id_Cliente"]);
            }
            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                carpetas_manuales.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["Observaciones"]))
            {
                carpetas_manuales.Observaciones = dr["Observaciones"].ToString();
            }
            if (!Convert.IsDBNull(dr["IdEmpresa"]))
            {
                carpetas_manuales.IdEmpresa = Convert.ToInt32(dr["IdEmpresa"]);
            }
            if (!Convert.IsDBNull(dr["CreadaPor"]))
            {
                carpetas_manuales.CreadaPor = Convert.ToInt32(dr["CreadaPor"]);
            }
            if (!Convert.IsDBNull(dr["CreadaEl"]))
            {
                // Converted with Convert.ToDateTime; update later sends this same value back as
                // @CreadaEl.
                carpetas_manuales.CreadaEl = Convert.ToDateTime(dr["CreadaEl"]);
            }
            if (!Convert.IsDBNull(dr["IdOperacionRelacionada"]))
            {
                // Stored as text through ToString, whatever the column's SQL type.
                carpetas_manuales.IdOperacionRelacionada = dr["IdOperacionRelacionada"].ToString();
            }
            if (!Convert.IsDBNull(dr["Id_Cliente_Factura"]))
            {
                carpetas_manuales.Id_Cliente_Factura = Convert.ToInt32(dr["Id_Cliente_Factura"]);
            }
            return carpetas_manuales;
        }
    }
}
