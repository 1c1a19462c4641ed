/*
 * Reads and writes monthly closing definition rows through stored procedures, opening a new SQL
 * Server connection from Program.CadenaConeccion in each call. update sends one entity's fields as
 * parameters, turning its boolean flags into 0/1 shorts, and returns the affected row count.
 * selectAll reads the result set row by row and builds each entity through
 * loadCierresMensualesDefinidos, which copies only the non-null columns. Failures are shown in a
 * message box and reported to the caller as -1 or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos{
    /// <summary>
    /// Holds no state. Each method opens and disposes its own connection, so the methods can be
    /// called in any order.
    /// </summary>
    public static class CierresMensualesDefinidosDA{
        /// <summary>
        /// Returns the value of ExecuteNonQuery, which is the row count the procedure reports, or
        /// -1 after an exception has been shown to the user. Nothing is rethrown, so callers must
        /// check for -1 to detect a failure.
        /// </summary>
        public static int update(CierresMensualesDefinidos cierresmensualesdefinidos)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand comm = new SqlCommand())
                {
                    conn.Open();
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "sp_CierresMensualesDefinidos_Ins_Upd";
                    comm.CommandTimeout = 300;
                    comm.Parameters.AddWithValue("@Generadorid", cierresmensualesdefinidos.Generadorid);
                    comm.Parameters.AddWithValue("@Creadopor", cierresmensualesdefinidos.Creadopor);
                    comm.Parameters.AddWithValue("@Creadoel", cierresmensualesdefinidos.Creadoel);
                    comm.Parameters.AddWithValue("@Modificadopor", cierresmensualesdefinidos.Modificadopor);
                    comm.Parameters.AddWithValue("@Modificadoel", cierresmensualesdefinidos.Modificadoel);
                    comm.Parameters.AddWithValue("@Anio", cierresmensualesdefinidos.Anio);
                    comm.Parameters.AddWithValue("@Mes", cierresmensualesdefinidos.Mes);
                    // Each flag goes out as an Int16: true becomes 1 and false becomes 0.
                    // loadCierresMensualesDefinidos turns these values back into booleans with
                    // Convert.ToBoolean.
                    comm.Parameters.AddWithValue("@Compras", Convert.ToInt16(cierresmensualesdefinidos.Compras));
                    comm.Parameters.AddWithValue("@Ventas", Convert.ToInt16( cierresmensualesdefinidos.Ventas));
                    comm.Parameters.AddWithValue("@Fondos", Convert.ToInt16( cierresmensualesdefinidos.Fondos));
                    comm.Parameters.AddWithValue("@AsientosM", Convert.ToInt16(cierresmensualesdefinidos.AsientosM));
                    comm.Parameters.AddWithValue("@Banco_1", Convert.ToInt16(cierresmensualesdefinidos.Banco_1));
                    comm.Parameters.AddWithValue("@Banco_2", Convert.ToInt16(cierresmensualesdefinidos.Banco_2));
                    comm.Parameters.AddWithValue("@Banco_3", Convert.ToInt16(cierresmensualesdefinidos.Banco_3));
                    comm.Parameters.AddWithValue("@Banco_4", Convert.ToInt16(cierresmensualesdefinidos.Banco_4));
                    // Called after every parameter has been added, so the complete command is
                    // passed along before it runs.
                    General.LogComunicacionSQL(comm);
                    return comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CierresMensualesDefinidosDA->CierresMensualesDefinidosUpDate");
                return -1;
            }
		}
        public static List<CierresMensualesDefinidos> selectBy(int id1, int id2)
        {
            return null;
        }
        public static List<CierresMensualesDefinidos> selectAll(){
			// Declared outside the try so the finally block can close the reader even when
			// executing, reading or mapping a row throws.
			SqlDataReader dr = null;
			try
			{
			 
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				using (SqlCommand comm = new SqlCommand())
				{
					conn.Open();
						
					// The list is created only after the connection opens. An empty list therefore
					// means the procedure returned no rows, while null (from the catch) means the
					// call failed.
					List<CierresMensualesDefinidos> beanCollection = new List<CierresMensualesDefinidos>();
					comm.Connection = conn;
					comm.CommandType = CommandType.StoredProcedure;
					comm.CommandText = "sp_CierresMensualesDefinidosLoadAll";
					comm.CommandTimeout = 300;          
					dr = comm.ExecuteReader();
						
					// Rows are mapped while the connection is still open. The reader can no longer
					// be read once the using block disposes the connection.
					while (dr.Read())
					{
						CierresMensualesDefinidos bean = loadCierresMensualesDefinidos(dr);
						beanCollection.Add(bean);
					}
					return beanCollection;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "CierresMensualesDefinidosDA->SelectAll");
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
		/// Builds one entity from the reader's current row, so the caller must already have called
		/// Read. Each column is looked up by name, and the indexer throws if the result set lacks
		/// any column listed here. A NULL column is skipped, and its property keeps the value the
		/// new entity starts with.
		/// </summary>
		public static CierresMensualesDefinidos loadCierresMensualesDefinidos(SqlDataReader dr){
			CierresMensualesDefinidos list = new CierresMensualesDefinidos();
		
            
			if(!Convert.IsDBNull(dr["Generadorid"])){           
				list.Generadorid = Convert.ToInt32(dr["Generadorid"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Creadopor"])){           
				list.Creadopor = Convert.ToDecimal(dr["Creadopor"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Creadoel"])){           
				list.Creadoel = Convert.ToDateTime(dr["Creadoel"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Modificadopor"])){           
				list.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Modificadoel"])){           
				list.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);         
			}
			          
			// Anio and Mes are read as Int16 values, the same narrow type as the flag parameters.
			if(!Convert.IsDBNull(dr["Anio"])){           
				list.Anio = Convert.ToInt16(dr["Anio"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Mes"])){           
				list.Mes = Convert.ToInt16(dr["Mes"]);         
			}
			          
			// Flag columns go through Convert.ToBoolean. A bit column maps directly; for a numeric
			// column, 0 becomes false and any other number becomes true.
			if(!Convert.IsDBNull(dr["Compras"])){           
				list.Compras = Convert.ToBoolean(dr["Compras"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Ventas"])){           
				list.Ventas = Convert.ToBoolean(dr["Ventas"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Fondos"])){           
				list.Fondos = Convert.ToBoolean(dr["Fondos"]);         
			}
			          
			if(!Convert.IsDBNull(dr["AsientosM"])){           
				list.AsientosM = Convert.ToBoolean(dr["AsientosM"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Banco_1"])){           
				list.Banco_1 = Convert.ToBoolean(dr["Banco_1"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Banco_2"])){           
				list.Banco_2 = Convert.ToBoolean(dr["Banco_2"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Banco_3"])){           
				list.Banco_3 = Convert.ToBoolean(dr["Banco_3"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Banco_4"])){           
				list.Banco_4 = Convert.ToBoolean(dr["Banco_4"]);         
			}
			
			return list;
            
			}
		}
	}
