using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Entities;
using Alpha.Util;
using Alpha.Util.Log;

namespace Alpha.Contable.Complementos.DA
{
	/// <summary>
	/// Every method opens and disposes its own connection from Program.CadenaConeccion, so no state
	/// is kept between calls and each call is independent of the others.
	/// </summary>
	public static class BancosDA
	{
			/// <summary>
			/// Permite añadir un objeto Bancos en la base de datos
			/// </summary>
			/// <param name="bancos">Objeto Bancos es el que se añadirá en la base de datos</param>
			/// <returns>Id de Bancos en la base de datos. Entero</returns>
			public static int insert(Bancos bancos)
			{
				try
				{
					// The connection and command are disposed when the block exits, including on
					// an early return or an exception.
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						cmd.Connection = conn;
						
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "sp_BancosInsert";
						// The command timeout is 300 seconds, well above the ADO.NET default of
						// 30.
						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", bancos.Generadorid);
						cmd.Parameters.AddWithValue("@Creadopor", bancos.Creadopor);
						cmd.Parameters.AddWithValue("@Creadoel", bancos.Creadoel);
						cmd.Parameters.AddWithValue("@Modificadopor", bancos.Modificadopor);
						cmd.Parameters.AddWithValue("@Modificadoel", bancos.Modificadoel);
						cmd.Parameters.AddWithValue("@Nombre", bancos.Nombre);
						// The value comes back as the procedure's RETURN value, not as a result
						// set, so it is read from this parameter only after execution.
						SqlParameter parameter = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        parameter.Direction = ParameterDirection.ReturnValue;
                        // Logging runs before execution, so the logged command still has its
                        // parameters even if execution then fails.
                        General.LogComunicacionSQL(cmd);
						cmd.ExecuteNonQuery();
						if (Convert.ToInt32(parameter.Value) <= 0)
						{
							return -1;
						}
						return Convert.ToInt32(parameter.Value);
						
					}
				}
				catch(Exception ex)
				{
					// Errors are shown to the user and reported to the caller as -1; no exception
					// reaches the caller.
					MessageBox.Show(ex.Message, "BancosDA->BancosInsert");
					return -1;
				}
			}

	    	/// <summary>
			/// Permite modificar un objeto Bancos en la base de datos
			/// </summary>
			/// <param name="bancos">Objeto Bancos es el que se modificara en la base de datos</param>
	    	/// <returns>El número de filas afectadas. Entero</returns>
			public static int update(Bancos bancos)
			{
				try
				{
					// The same six parameters as insert are sent, and Generadorid picks the row in
					// the procedure.
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						cmd.Connection = conn;
						
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "sp_BancosUpdate";
						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", bancos.Generadorid);
						cmd.Parameters.AddWithValue("@Creadopor", bancos.Creadopor);
						cmd.Parameters.AddWithValue("@Creadoel", bancos.Creadoel);
						cmd.Parameters.AddWithValue("@Modificadopor", bancos.Modificadopor);
						cmd.Parameters.AddWithValue("@Modificadoel", bancos.Modificadoel);
						cmd.Parameters.AddWithValue("@Nombre", bancos.Nombre);
                        General.LogComunicacionSQL(cmd);
						// ExecuteNonQuery reports affected rows only if the procedure does not
						// turn on SET NOCOUNT; with it on, the result is -1, which matches the
						// error value.
						return cmd.ExecuteNonQuery();
					}
				}
				catch(Exception ex)
				{
					// On error this returns -1, the same value a successful call can return, so
					// callers cannot use -1 alone to detect failure.
					MessageBox.Show(ex.Message, "BancosDA->BancosUpDate");
					return -1;
				}
			}

			/// <summary>
			/// Permite obtener una lista de Bancos en la base de datos
			/// </summary>
			/// <param name="id1">ID por el cual se filtrara la lista</param>
			/// <param name="id2">ID por el cual se filtrara la lista</param>
			/// <returns>Lista de objetos Bancos</returns>
	    	public static List<Bancos> selectBy(int id1, int id2)
			{
				return null;
			}

			/// <summary>
			/// Permite obtener una lista de Bancos en la base de datos
			/// </summary>
			/// <param name="generadorid">Valor a buscar</param>
			/// <param name="creadopor">Valor a buscar</param>
			/// <param name="creadoel">Valor a buscar</param>
			/// <param name="modificadopor">Valor a buscar</param>
			/// <param name="modificadoel">Valor a buscar</param>
			/// <param name="nombre">Valor a buscar</param>
			/// <returns>Lista de objetos Bancos</returns>
			public static List<Bancos> selectBy(int generadorid, int creadopor, DateTime creadoel, int modificadopor, DateTime modificadoel, string nombre)
			{
				// The reader is declared outside the try so that the finally block can close it on
				// every path.
				SqlDataReader dr = null;
				try
				{
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						List<Bancos> bancos = new List<Bancos>();
						cmd.Connection = conn;
						cmd.CommandType = CommandType.StoredProcedure;
						// All six values are always sent; how defaults or empty values act as
						// filters is decided inside the procedure.
						cmd.CommandText = "sp_BancosLoadDynamically";
						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
						cmd.Parameters.AddWithValue("@Creadopor", creadopor);
						cmd.Parameters.AddWithValue("@Creadoel", creadoel);
						cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
						cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
						// AddWithValue with a null nombre has no parameter value and is not sent
						// as NULL, so the procedure must supply a default for it.
						cmd.Parameters.AddWithValue("@Nombre", nombre);
                        General.LogComunicacionSQL(cmd);
						dr = cmd.ExecuteReader();
						while (dr.Read())
						{
							Bancos itemBancos = loadBancos(dr);
							bancos.Add(itemBancos);
						}
						// When no rows match, this returns an empty list; null means an error was
						// already shown.
						return bancos;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "BancosDA->SelectBy");
					return null;
				}
				finally
				{
					// dr stays null if the failure happens before ExecuteReader, so it is checked
					// before being closed.
					if(dr != null)
					{
						dr.Close();
					}
				}
			}

			/// <summary>
			/// Permite obtener una lista de todos los Bancos
			/// </summary>
			/// <returns>Lista de objetos Bancos</returns>
	    	public static List<Bancos> selectAll()
			{
				// The reader is declared outside the try so that the finally block can close it on
				// every path.
				SqlDataReader dr = null;
				try
				{
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						List<Bancos> bancos = new List<Bancos>();
						cmd.Connection = conn;
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "sp_BancosLoadAll";
						cmd.CommandTimeout = 300;
                        General.LogComunicacionSQL(cmd);
						dr = cmd.ExecuteReader();
						while (dr.Read())
						{
							Bancos itemBancos = loadBancos(dr);
							bancos.Add(itemBancos);
						}
						// When there are no banks, this returns an empty list; null is returned
						// only after an error message.
						return bancos;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "BancosDA->SelectAll");
					return null;
				}
				finally
				{
					if(dr != null)
					{
						dr.Close();
					}
				}
			}

	    	/// <summary>
			/// Permite eliminar un objeto Bancos en la base de datos
			/// </summary>
			/// <param name="generadorid">Id del Bancos que se eliminara en la base de datos</param>
			/// <returns>Numero de filas afectadas</returns>
			public static int DeleteById(int generadorid)
			{
				try
				{
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						cmd.Connection = conn;
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "sp_BancosDelete";
						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        General.LogComunicacionSQL(cmd);
						// The affected-row count depends on the procedure's NOCOUNT setting; 0 can
						// mean no bank had that id.
						return cmd.ExecuteNonQuery();

					}
				}
				catch(Exception ex)
				{
					// Deletion failures, such as rows still referenced elsewhere, are shown here
					// and reported as -1.
					MessageBox.Show(ex.Message, "BancosDA->BancosDeleteById");
					return -1;
				}
			}

			/// <summary>
			/// Permite cargar un objeto Bancos de la base de datos
			/// </summary>
			/// <param name="generadorid">Id del Bancos que se cargara de la base de datos</param>
			/// <returns>Objeto Bancos o null si no existe</returns>
			public static Bancos selectById(int generadorid)
			{
				SqlDataReader dr = null;
				try
				{
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						cmd.Connection = conn;
						cmd.CommandType = CommandType.StoredProcedure;
						cmd.CommandText = "sp_BancosLoadByPrimaryKey";
						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        General.LogComunicacionSQL(cmd);
						dr = cmd.ExecuteReader(); 
						// Only the first row is read; the procedure is expected to return at most
						// one row for a primary key.
						if (dr.Read()) 
						{
							Bancos bancos = loadBancos(dr); 
							return bancos;
						}
						// Null is returned both when the id does not exist and, from the catch
						// block, after an error.
						return null;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "BancosDA->Bancos");
					return null;
				}
				finally
				{
					if(dr != null)
					{
						dr.Close();
					}
				}
			}

	    	/// <summary>
			/// Permite saber si existe un Bancos en la base de datos
			/// </summary>
			/// <param name="generadorid">Id de Bancos</param>
			/// <returns>Verdad o falso</returns>
			public static bool existById(int generadorid)
			{
				SqlDataReader dr = null;
				try
				{
					using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
					using (SqlCommand cmd = new SqlCommand())
					{
						conn.Open();
						cmd.Connection = conn;
						cmd.CommandType = CommandType.StoredProcedure;
						// This reuses the load-by-key procedure and only checks whether any row
						// comes back; the columns are not read.
						cmd.CommandText = "sp_BancosLoadByPrimaryKey";
						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        General.LogComunicacionSQL(cmd);
						dr = cmd.ExecuteReader(); 
						if (dr.Read()) 
						{
							return true;
						}
						return false;
					}
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, "BancosDA->Bancos");
					return true;
				}
				finally
				{
					if(dr != null)
					{
						dr.Close();
					}
				}
			}

		/// <summary>
		/// Only Generadorid and Nombre are filled; the audit fields are left at their defaults
		/// because sp_Bancos_Sel is read for these two columns only.
		/// </summary>
		public static List<Bancos> selectBancosIngresoValores(int IdModulo)
		{
			try
			{
				List<Bancos> Lst = new List<Bancos>();
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				using (SqlCommand cmd = conn.CreateCommand())
				{
					conn.Open();
					cmd.CommandType = CommandType.StoredProcedure;
					cmd.CommandText = "sp_Bancos_Sel";
					cmd.Parameters.AddWithValue("@Id_Modulo", IdModulo);
                    General.LogComunicacionSQL(cmd);
					using (SqlDataReader dr = cmd.ExecuteReader())
					{
						while (dr.Read())
						{
							Bancos bancos = new Bancos();
							if (!Convert.IsDBNull(dr["Generadorid"])) { bancos.Generadorid = Convert.ToInt32(dr["Generadorid"]); }
							if (!Convert.IsDBNull(dr["Nombre"])) { bancos.Nombre = dr["Nombre"].ToString(); }
							Lst.Add(bancos);
						}
					}
				    // An empty list means no banks for the module; null is returned only from the
				    // catch block.
				    return Lst;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "BancosDA->selectBancosIngresoValores");
				return null;
			}
		}
		
	   	/// <summary>
	   	/// Each column is copied only when it is not DBNull, so null columns keep the property
	   	/// defaults of a new Bancos. The reader must expose all six columns, or the indexer throws.
	   	/// </summary>
	   	public static Bancos loadBancos(SqlDataReader dr)
		{
			var bancos = new Bancos();
			if (!Convert.IsDBNull(dr["Generadorid"])) { bancos.Generadorid = Convert.ToInt32(dr["Generadorid"]); }
			if (!Convert.IsDBNull(dr["Creadopor"])) { bancos.Creadopor = Convert.ToInt32(dr["Creadopor"]); }
			if (!Convert.IsDBNull(dr["Creadoel"])) { bancos.Creadoel = Convert.ToDateTime(dr["Creadoel"]); }
			if (!Convert.IsDBNull(dr["Modificadopor"])) { bancos.Modificadopor = Convert.ToInt32(dr["Modificadopor"]); }
			if (!Convert.IsDBNull(dr["Modificadoel"])) { bancos.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]); }
			if (!Convert.IsDBNull(dr["Nombre"])) { bancos.Nombre = dr["Nombre"].ToString(); }
			return bancos;
		}
	}
}
