/*
 * Reads and writes rows of the Usuarios table only through stored procedures, turning each result
 * row into an Entities.Usuarios object. Each public method opens its own SqlConnection from
 * Program.CadenaConeccion and builds a stored-procedure command with a 300-second timeout. It
 * passes that command to General.LogComunicacionSQL once all parameters are set, then executes it.
 * The reading methods send every row through loadUsuarios, so a new column must be mapped there.
 * Exceptions never reach callers: each method shows the message in a MessageBox captioned with a
 * method tag and returns a sentinel (-1, null, or true in existById).
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
	/// <summary>
	/// Holds no fields. Every method creates and disposes its own connection and command, so calls
	/// share nothing between them.
	/// </summary>
	public static class UsuariosDA
	{
		#region Funciones incorporadas por el Generador de Codigo.
		
		/// <summary>
		/// Funcion: Inserta informacion en la tabla Usuarios 
		/// </summary>
		/// <param name="usuarios">Parámetros Usuarios en Entities.Usuarios</param>
		/// <returns>Retorna el valor del identity insertado</returns>
		public static int insert( Entities.Usuarios usuarios)
		{
			try
			{
				// The using blocks dispose the command and connection on every path, including the
				// early return, before the catch block runs.
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
						 conn.Open();
                         cmd.Connection = conn;
                         cmd.CommandType = CommandType.StoredProcedure;
                         cmd.CommandText = "sp_UsuariosInsert";

                         cmd.CommandTimeout = 300;

						 // Sends every entity property, Generadorid included, by name, so these
						 // names must match the parameters declared by sp_UsuariosInsert.
						 cmd.Parameters.AddWithValue("@Generadorid", usuarios.Generadorid);
						 cmd.Parameters.AddWithValue("@Creadopor", usuarios.Creadopor);
						 cmd.Parameters.AddWithValue("@Creadoel", usuarios.Creadoel);
						 cmd.Parameters.AddWithValue("@Modificadopor", usuarios.Modificadopor);
						 cmd.Parameters.AddWithValue("@Modificadoel", usuarios.Modificadoel);
						 cmd.Parameters.AddWithValue("@Usuarioid", usuarios.Usuarioid);
						 cmd.Parameters.AddWithValue("@Grupoid", usuarios.Grupoid);
						 cmd.Parameters.AddWithValue("@UsuarioNombre", usuarios.UsuarioNombre);
						 cmd.Parameters.AddWithValue("@UsuarioSmartID", usuarios.UsuarioSmartID);
						 cmd.Parameters.AddWithValue("@UsuarioPassord", usuarios.UsuarioPassord);
						 cmd.Parameters.AddWithValue("@VencimientoPassword", usuarios.VencimientoPassword);

                         // Because its direction is ReturnValue, this parameter receives the
                         // integer the procedure RETURNs after ExecuteNonQuery, not a column or
                         // output value.
                         SqlParameter retVal = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                         retVal.Direction = System.Data.ParameterDirection.ReturnValue;

						 General.LogComunicacionSQL(cmd); 
                         cmd.ExecuteNonQuery();

                         // A positive return code becomes -1, the same value the catch returns, so
                         // only zero or negative codes pass through as they are. For example,
                         // RETURN 7 gives -1 and RETURN 0 gives 0.
                         if (Convert.ToInt32(retVal.Value) > 0)
                             return (-1);
                         
                         return (Convert.ToInt32(retVal.Value));
					}
				} 
			}
			catch (Exception exc)
			{
				// The error is shown to the user instead of being thrown, so callers must check
				// for -1 rather than catch.
				MessageBox.Show(exc.Message, "UsuariosDA->UsuariosInsert");
				return -1; 
			}
		}

		/// <summary>
		/// Funcion: Actualizar informacion en la tabla Usuarios 
		/// </summary>
		/// <param name="usuarios">Parámetros Usuarios en Entities.Usuarios</param>
		/// <returns>Retorna el numero de filas afectadas</returns>
		public static int update( Entities.Usuarios usuarios)
		{
			try
			{
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
						 conn.Open();
                         cmd.Connection = conn;
                         cmd.CommandType = CommandType.StoredProcedure;
                         cmd.CommandText = "sp_UsuariosUpdate";
                         cmd.CommandTimeout = 300;

						 // Sends the same eleven parameters as insert, including the creation
						 // fields Creadopor and Creadoel.
						 cmd.Parameters.AddWithValue("@Generadorid", usuarios.Generadorid);
						 cmd.Parameters.AddWithValue("@Creadopor", usuarios.Creadopor);
						 cmd.Parameters.AddWithValue("@Creadoel", usuarios.Creadoel);
						 cmd.Parameters.AddWithValue("@Modificadopor", usuarios.Modificadopor);
						 cmd.Parameters.AddWithValue("@Modificadoel", usuarios.Modificadoel);
						 cmd.Parameters.AddWithValue("@Usuarioid", usuarios.Usuarioid);
						 cmd.Parameters.AddWithValue("@Grupoid", usuarios.Grupoid);
						 cmd.Parameters.AddWithValue("@UsuarioNombre", usuarios.UsuarioNombre);
						 cmd.Parameters.AddWithValue("@UsuarioSmartID", usuarios.UsuarioSmartID);
						 cmd.Parameters.AddWithValue("@UsuarioPassord", usuarios.UsuarioPassord);
						 cmd.Parameters.AddWithValue("@VencimientoPassword", usuarios.VencimientoPassword);
						 
						 General.LogComunicacionSQL(cmd); 
                         // Returns the affected-row count that the server reports. The catch
                         // returns -1 on failure.
                         return cmd.ExecuteNonQuery();
					}
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "UsuariosDA->UsuariosUpDate");
				return -1; 
			}
		}
		
		/// <summary>
		/// Funcion: Obtener todas la informacion en la tabla Usuarios que cumpla con los parámetros estan indicados por el Código SP
		/// </summary>
		/// <param name="id1">Pk de la tabla Usuarios</param>
		/// <param name="id2">Pk de la tabla Usuarios</param>
		/// <returns>Retorna List<Usuarios></returns>
		public static List <Entities.Usuarios> selectBy( int id1, int id2)
		{
		    return null;
		}



		/// <summary>
		/// Funcion: Obtener todas la informacion en la tabla Usuarios que coincida con los valores del parámetro que avisa que si es nulo no se tiene en cuenta
		/// </summary>
		/// <returns>Retorna List<Usuarios></returns>
		public static List <Entities.Usuarios> selectBy( decimal generadorid, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel, decimal usuarioid, decimal grupoid, string usuarionombre, string usuariosmartid, string usuariopassord, DateTime vencimientopassword)
		{
		    // Declared outside the try so the finally block can close the reader even when reading
		    // or mapping throws after ExecuteReader has succeeded.
		    SqlDataReader dr = null;
		    try
		    {
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				{
				    using (SqlCommand cmd = new SqlCommand())
				    {
				        conn.Open();

				        List<Entities.Usuarios> list = new List<Entities.Usuarios>();

				        cmd.Connection = conn;


                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_UsuariosLoadDynamically";


						cmd.CommandTimeout = 300;

						 // decimal and DateTime arguments can't be null, so each of those filters
						 // is always sent with a concrete value. Only the three string filters can
						 // carry null.
						 cmd.Parameters.AddWithValue("@Generadorid", generadorid);
						 cmd.Parameters.AddWithValue("@Creadopor", creadopor);
						 cmd.Parameters.AddWithValue("@Creadoel", creadoel);
						 cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
						 cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
						 cmd.Parameters.AddWithValue("@Usuarioid", usuarioid);
						 cmd.Parameters.AddWithValue("@Grupoid", grupoid);
						 cmd.Parameters.AddWithValue("@UsuarioNombre", usuarionombre);
						 cmd.Parameters.AddWithValue("@UsuarioSmartID", usuariosmartid);
						 cmd.Parameters.AddWithValue("@UsuarioPassord", usuariopassord);
						 cmd.Parameters.AddWithValue("@VencimientoPassword", vencimientopassword);

                        General.LogComunicacionSQL(cmd); 
                        dr = cmd.ExecuteReader();

				        // Each row is mapped in reader order. No matching rows gives an empty
				        // list, so a null return comes only from the catch.
				        while (dr.Read())
				        {
				            Entities.Usuarios usr = loadUsuarios(dr);
                            list.Add(usr);
				        }

				        return list;  ;
				    }
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "UsuariosDA->SelectBy");
    			return null;                     
			} 
			finally
			{
			    
				// Runs after the using blocks have disposed the command and connection. dr is
				// still null if the failure happened before ExecuteReader returned.
				if (dr != null)
				    dr.Close();

			}
		}		/// <summary>
		/// Funcion: Obtener todas la informacion en la tabla Usuarios 
		/// </summary>
		/// <returns>Retorna List<Usuarios></returns>
		public static List <Entities.Usuarios> selectAll()
		{
		    // Follows the same reader pattern as the filtered selectBy but sends no parameters to
		    // sp_UsuariosLoadAll.
		    SqlDataReader dr = null;
		    try
		    {
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				{
				    using (SqlCommand cmd = new SqlCommand())
				    {
				        conn.Open();

				        List<Entities.Usuarios> list = new List<Entities.Usuarios>();

				        cmd.Connection = conn;


                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_UsuariosLoadAll";


						cmd.CommandTimeout = 300;

                        General.LogComunicacionSQL(cmd); 
                        dr = cmd.ExecuteReader();

				        while (dr.Read())
				        {
				            Entities.Usuarios usr = loadUsuarios(dr);
                            list.Add(usr);
				        }

				        // An empty table gives an empty list. null is returned only when an
				        // exception was caught.
				        return list;  ;
				    }
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "UsuariosDA->SelectAll");
    			return null;                     
			} 
			finally
			{
			    
				if (dr != null)
				    dr.Close();

			}
		}
		
		/// <summary>
		/// Función: Delete
		/// </summary>
		/// <returns>Retona el número de filas afectado</returns>
		public static int DeleteById(int generadorid)
		{
			try
			{
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
						 conn.Open();
                         cmd.Connection = conn;
                         cmd.CommandType = CommandType.StoredProcedure;
                         cmd.CommandText = "sp_UsuariosDelete";

						cmd.CommandTimeout = 300;
						// The key comes in as int while the entity's Generadorid is decimal, so
						// callers convert it before calling.
						cmd.Parameters.AddWithValue("@generadorid", generadorid);

						 General.LogComunicacionSQL(cmd); 
                         // 0 means no row matched the key. -1 comes from the catch.
                         return cmd.ExecuteNonQuery();
					}
				}
			} 
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "UsuariosDA->UsuariosDeleteById");
				return -1; 
			}
        }
		

		/// <summary>
		/// Funcion: Obtener de acuerdo a la Pk's la informacion en la tabla Usuarios 
		/// </summary>
		/// <param name="generadorid">Pk de la tabla Usuarios</param>
		/// <returns>Retorna Usuarios</returns>
		public static Entities.Usuarios selectById( int generadorid)
		{
		    SqlDataReader dr = null;
		    try
		    {
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				{
				    using (SqlCommand cmd = new SqlCommand())
				    {

				        conn.Open();
				        cmd.Connection = conn;


                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // Reads by primary key using the same procedure that existById calls.
                        cmd.CommandText = "sp_UsuariosLoadByPrimaryKey";


						cmd.CommandTimeout = 300;

						 cmd.Parameters.AddWithValue("@generadorid", generadorid);

                        General.LogComunicacionSQL(cmd); 
                        dr = cmd.ExecuteReader();

                        // Only the first row is read, and any later rows are ignored. A null
                        // result can mean either no row or a caught exception.
                        if (dr.Read())
				        {
				            Entities.Usuarios usr = loadUsuarios(dr);
                            return usr;
				        }

				        return null;
				    }
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "UsuariosDA->Usuarios");
    			return null;                     
			} 
			finally
			{
			    
				if (dr != null)
				    dr.Close();

			}
		}

		/// <summary>
		/// Funcion: Obtener de acuerdo a la Clave y primera condicion si existe un registro que cumpla con los contenidos en la tabla Usuarios 
		/// </summary>
		/// <returns>Retorna true si existe el registro</returns>
		public static bool existById(int generadorid)
		{
		    SqlDataReader dr = null;
		    try
		    {
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				{
				    using (SqlCommand cmd = new SqlCommand())
				    {

				        conn.Open();
				        cmd.Connection = conn;


                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        // Reuses the primary-key load procedure and only tests whether a row comes
                        // back, without mapping it.
                        cmd.CommandText = "sp_UsuariosLoadByPrimaryKey";


						cmd.CommandTimeout = 300;
						cmd.Parameters.AddWithValue("@generadorid", generadorid);

                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();

                        if (dr.Read())
                        {
                            return true;
                        }

				        return false;
				    }
				}
			}
			catch (Exception exc)
			{
				MessageBox.Show(exc.Message, "UsuariosDA->Usuarios");
    			// A failed lookup reports the row as existing. A caller that inserts only when
    			// this returns false will therefore skip the insert after an error.
    			return true;                     
			} 
			finally
			{
			    
				if (dr != null)
				    dr.Close();

			}
		}

		/// <summary>
		/// Funcion: Cargar todo Usuarios 
		/// </summary>
		/// <param name="dr"></param>
		/// <returns></returns>
		public static Entities.Usuarios loadUsuarios(SqlDataReader dr)
		{
			// Columns are read by name, so the procedure's result set must contain all eleven
			// names, or the reader's indexer throws. The method doesn't call Read, so the caller
			// must already have positioned dr on a row.
			Entities.Usuarios usuarios = new Entities.Usuarios();

			// A NULL column is skipped, which leaves the property at whatever value a new
			// Entities.Usuarios holds.
			if(!Convert.IsDBNull(dr["Generadorid"]))  			 
				usuarios.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
 			 
			if(!Convert.IsDBNull(dr["Creadopor"]))  			 
				usuarios.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
 			 
			if(!Convert.IsDBNull(dr["Creadoel"]))  			 
				usuarios.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
 			 
			if(!Convert.IsDBNull(dr["Modificadopor"]))  			 
				usuarios.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
 			 
			if(!Convert.IsDBNull(dr["Modificadoel"]))  			 
				usuarios.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
 			 
			if(!Convert.IsDBNull(dr["Usuarioid"]))  			 
				usuarios.Usuarioid = Convert.ToDecimal(dr["Usuarioid"]);
 			 
			if(!Convert.IsDBNull(dr["Grupoid"]))  			 
				usuarios.Grupoid = Convert.ToDecimal(dr["Grupoid"]);
 			 
			// String columns are copied with ToString, while numeric and date columns go through
			// Convert.ToDecimal and Convert.ToDateTime.
			if(!Convert.IsDBNull(dr["UsuarioNombre"]))  			 
				usuarios.UsuarioNombre = dr["UsuarioNombre"].ToString();
 			 
			if(!Convert.IsDBNull(dr["UsuarioSmartID"]))  			 
				usuarios.UsuarioSmartID = dr["UsuarioSmartID"].ToString();
 			 
			if(!Convert.IsDBNull(dr["UsuarioPassord"]))  			 
				usuarios.UsuarioPassord = dr["UsuarioPassord"].ToString();
 			 
			if(!Convert.IsDBNull(dr["VencimientoPassword"]))  			 
				usuarios.VencimientoPassword = Convert.ToDateTime(dr["VencimientoPassword"]);
 			 
	
			// The returned entity is new for each row, so list entries built from it never share
			// an object.
			return usuarios;
		}

		#endregion Funciones incorporadas por el Generador de Codigo.

	}
}
