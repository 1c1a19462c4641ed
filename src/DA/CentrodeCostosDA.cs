/*
 * Keeps CentrodeCostos records in the database through stored procedures for insert, update,
 * delete and load-all, and maps rows with loadCentrodeCostos. Each database call opens and
 * disposes its own connection. insert writes the generated Generadorid back into the entity it
 * receives, so the same object can later be passed to update or DeleteById. Database errors are
 * shown in a message box and returned as -1 or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
	public static class CentrodeCostosDA
	{ 
		public static int insert(CentrodeCostos centrodecostos)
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
                            command.CommandText = "sp_CentrodeCostosInsert";
                            command.CommandTimeout = 300;
                            SqlParameter GenParam = command.Parameters.Add("@Generadorid", SqlDbType.Int);
                            GenParam.Direction = ParameterDirection.Output;
                            command.Parameters.AddWithValue("@Nombre", centrodecostos.Nombre);
                            command.Parameters.AddWithValue("@IngresoPorcentual", centrodecostos.IngresoPorcentual);
                            command.Parameters.AddWithValue("@descripcion", centrodecostos.descripcion);
                            // Receives the procedure's RETURN code. It is added before
                            // ExecuteNonQuery so that the call fills it.
                            SqlParameter ReturnParam = command.Parameters.Add("@Return", SqlDbType.Int);
                            ReturnParam.Direction = ParameterDirection.ReturnValue;
                            General.LogComunicacionSQL(command);
                            command.ExecuteNonQuery();
                            if (Convert.ToInt32(ReturnParam.Value) > 0)
                            {
                                return -1;
                            }
                            centrodecostos.Generadorid = Convert.ToInt32(GenParam.Value);
                            return centrodecostos.Generadorid;
                        }
                }
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "CentrodeCostosDA->CentrodeCostosInsert");
                return -1;
			}

		}

        /// <summary>
        /// Updates Nombre, IngresoPorcentual and descripcion of the row whose key is
        /// centrodecostos.Generadorid. Returns what ExecuteNonQuery reports, or -1 after an error.
        /// </summary>
        public static int update(CentrodeCostos centrodecostos)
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
                            command.CommandText = "sp_CentrodeCostosUpdate";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@Generadorid", centrodecostos.Generadorid);
                            command.Parameters.AddWithValue("@Nombre", centrodecostos.Nombre);
                            command.Parameters.AddWithValue("@IngresoPorcentual", centrodecostos.IngresoPorcentual);
                            command.Parameters.AddWithValue("@descripcion", centrodecostos.descripcion);
                            General.LogComunicacionSQL(command);
                            return command.ExecuteNonQuery();
                        }
                }
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "CentrodeCostosDA->CentrodeCostosUpDate");
				return -1; ;
			}

		}

        public static List<CentrodeCostos> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Loads every record with no filter parameters. Returns an empty list when there are no
        /// rows, and null after any error, including a mapping error raised inside
        /// loadCentrodeCostos.
        /// </summary>
        public static List<CentrodeCostos> selectAll()
        {
            SqlDataReader dr = null;

            try
            {
                using (SqlConnection Coneccion = new SqlConnection(Program.CadenaConeccion))
                {
                        using (SqlCommand command = new SqlCommand())
                        {
                            Coneccion.Open();
                            List<CentrodeCostos> CentrodeCostosList = new List<CentrodeCostos>();
                            command.Connection = Coneccion;
                            command.CommandType = CommandType.StoredProcedure;
                            command.CommandText = "sp_CentrodeCostosLoadAll";
                            command.CommandTimeout = 300;
                            dr = command.ExecuteReader();
                            while (dr.Read())
                            {
                                CentrodeCostos CentrodeCostos = loadCentrodeCostos(dr);
                                CentrodeCostosList.Add(CentrodeCostos);
                            }
                            return CentrodeCostosList;
                        }
                 }
			}
			catch (Exception ex)
			{
                MessageBox.Show(ex.Message, "CentrodeCostosDA->SelectAll");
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
		/// Deletes by key. Returns what ExecuteNonQuery reports, or -1 after an error.
		/// </summary>
		public static int DeleteById(int generadorid)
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
                            command.CommandText = "sp_CentrodeCostosDelete";
                            command.CommandTimeout = 300;
                            command.Parameters.AddWithValue("@Generadorid", generadorid);
                            General.LogComunicacionSQL(command);
                            return command.ExecuteNonQuery();
                        }
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CentrodeCostosDA->CentrodeCostosDeleteById");
                return -1; ;
            }
        }

        /// <summary>
        /// A DBNull column keeps the entity's default. IngresoPorcentual goes through
        /// Convert.ToInt16, so its value must lie within -32768 to 32767. A stored 40000 throws
        /// OverflowException, which selectAll catches and turns into a null result.
        /// </summary>
        public static CentrodeCostos loadCentrodeCostos(SqlDataReader dr)
        {
            CentrodeCostos centrodecostos = new CentrodeCostos();

            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                centrodecostos.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Nombre"]))
            {
                centrodecostos.Nombre = dr["Nombre"].ToString();
            }
            if (!Convert.IsDBNull(dr["IngresoPorcentual"]))
            {
                centrodecostos.IngresoPorcentual = Convert.ToInt16(dr["IngresoPorcentual"]);
            }
            if (!Convert.IsDBNull(dr["descripcion"]))
            {
                centrodecostos.descripcion = dr["descripcion"].ToString();
            }
            return centrodecostos;
        }
    }
}
