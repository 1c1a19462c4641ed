/*
 * Reads and writes SubRubro records through SQL Server stored procedures for insert, update, load
 * all and delete by key. Each of these opens its own connection from Program.CadenaConeccion and
 * builds a stored-procedure command with a 300-second timeout. The command is passed to
 * General.LogComunicacionSQL before it runs, and nothing is shared between calls. Rows become
 * entities through loadSubRubro. Exceptions are shown in a message box and turned into -1 or null
 * instead of being thrown.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace Alpha.Contable.Complementos.DA
{
    public static class SubRubroDA
    {

      /// <summary>
      /// Inserts one row from all eleven entity fields, Generadorid included as plain input, along
      /// with the chapter, division and rubro ids that place it. Returns the procedure's RETURN
      /// status when it is zero or negative, and -1 when the status is positive or an error was
      /// shown.
      /// </summary>
      public static int insert(SubRubro subrubro )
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
                  cmd.CommandText = "sp_SubRubroInsert";
                  cmd.CommandTimeout = 300;

                  cmd.Parameters.AddWithValue("@Generadorid", subrubro.Generadorid);
                  
                  cmd.Parameters.AddWithValue("@Creadopor", subrubro.Creadopor);
                  
                  cmd.Parameters.AddWithValue("@Creadoel", subrubro.Creadoel);
                  
                  cmd.Parameters.AddWithValue("@Modificadopor", subrubro.Modificadopor);
                  
                  cmd.Parameters.AddWithValue("@Modificadoel", subrubro.Modificadoel);
                  
                  cmd.Parameters.AddWithValue("@SubRubroid", subrubro.SubRubroid);
                  
                  cmd.Parameters.AddWithValue("@SubRubro", subrubro.subRubro);
                  
                  cmd.Parameters.AddWithValue("@SubRubroPosicion", subrubro.SubRubroPosicion);
                  
                  cmd.Parameters.AddWithValue("@IdCapitulo", subrubro.IdCapitulo);
                  
                  cmd.Parameters.AddWithValue("@IdDivision", subrubro.IdDivision);
                  
                  cmd.Parameters.AddWithValue("@IdRubro", subrubro.IdRubro);
                  
                  
                  // ReturnValue direction captures the procedure's RETURN status; its Value is
                  // only filled once ExecuteNonQuery has run.
                  SqlParameter returnParam = cmd.Parameters.Add("@Return", SqlDbType.Int);
                  returnParam.Direction = ParameterDirection.ReturnValue;
                 
                  // Logged with the complete parameter set, the return one included, and before
                  // execution, so a call that throws is still logged.
                  General.LogComunicacionSQL(cmd);
                  cmd.ExecuteNonQuery();
                  // Example: status 1 gives -1, status 0 gives 0, and status -5 is returned as -5.
                  if (Convert.ToInt32(returnParam.Value)>0)
                  {
                     return -1;
                  }
                  return Convert.ToInt32(returnParam.Value);
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SubRubroDA->SubRubroInsert");
            return -1;
         }

      }

      /// <summary>
      /// Sends all eleven fields to the update procedure, creation audit values included, so the
      /// entity should come from loadSubRubro rather than be built fresh. Returns ExecuteNonQuery's
      /// affected-row report, or -1 after a shown error.
      /// </summary>
      public static int update(SubRubro subrubro )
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
                  cmd.CommandText = "sp_SubRubroUpdate";
                  cmd.CommandTimeout = 300;

                  cmd.Parameters.AddWithValue("@Generadorid", subrubro.Generadorid);
                  
                  cmd.Parameters.AddWithValue("@Creadopor", subrubro.Creadopor);
                  
                  cmd.Parameters.AddWithValue("@Creadoel", subrubro.Creadoel);
                  
                  cmd.Parameters.AddWithValue("@Modificadopor", subrubro.Modificadopor);
                  
                  cmd.Parameters.AddWithValue("@Modificadoel", subrubro.Modificadoel);
                  
                  cmd.Parameters.AddWithValue("@SubRubroid", subrubro.SubRubroid);
                  
                  cmd.Parameters.AddWithValue("@SubRubro", subrubro.subRubro);
                  
                  cmd.Parameters.AddWithValue("@SubRubroPosicion", subrubro.SubRubroPosicion);
                  
                  cmd.Parameters.AddWithValue("@IdCapitulo", subrubro.IdCapitulo);
                  
                  cmd.Parameters.AddWithValue("@IdDivision", subrubro.IdDivision);
                  
                  cmd.Parameters.AddWithValue("@IdRubro", subrubro.IdRubro);
                   General.LogComunicacionSQL(cmd);
                  return cmd.ExecuteNonQuery();
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SubRubroDA->SubRubroUpDate");
            return -1;
         }

      }

      /// <summary>
      /// Loads every row in the order the load-all procedure returns them. Gives an empty list when
      /// there are none and null after a shown error, so callers can tell the two apart.
      /// </summary>
      public static List<SubRubro> selectAll() 
      { 
        // Declared outside the try so the finally block can reach it and close it on every exit
        // path.
        SqlDataReader dr = null;

        try
        {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion ))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        // If a row fails to map, this partly filled list is dropped and the catch
                        // returns null.
                        List<SubRubro> subrubro = new List<SubRubro>();

                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SubRubroLoadAll";
                        cmd.CommandTimeout = 300;

                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            SubRubro TSubRubro = loadSubRubro(dr);
                            subrubro.Add(TSubRubro);
                        }
                        return subrubro;
                    }
                }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "SubRubroDA->SelectAll");
            return null;
        }
        finally
        {
            // Closes the reader whether the method returned or threw; the connection and command
            // are disposed by their using blocks.
            if (dr != null) dr.Close();

        } }

      /// <summary>
      /// Deletes by key. The key is a decimal, matching the decimal Generadorid that loadSubRubro
      /// sets. Returns ExecuteNonQuery's report, or -1 after a shown error.
      /// </summary>
      public static int DeleteById(decimal generadorid)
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
                  cmd.CommandText = "sp_SubRubroDelete";
                  cmd.CommandTimeout = 300;

                  cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                  General.LogComunicacionSQL(cmd);
                  return cmd.ExecuteNonQuery();
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SubRubroDA->SubRubroDeleteById");
            return -1;
         }
      }

      /// <summary>
      /// Maps the reader's current row, so Read must already have returned true. Each column is
      /// read by name, and a column the result set lacks makes the indexer throw. DBNull columns
      /// are skipped and leave the property as a new instance has it.
      /// </summary>
      public static SubRubro loadSubRubro(SqlDataReader dr)
      {
         SubRubro TSubRubro = new SubRubro();

                // Key, user, id and position columns are converted to decimal; the two audit dates
                // are converted to DateTime.
                if (!Convert.IsDBNull(dr["Generadorid"]))
                   TSubRubro.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
                
                if (!Convert.IsDBNull(dr["Creadopor"]))
                   TSubRubro.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
                
                if (!Convert.IsDBNull(dr["Creadoel"]))
                   TSubRubro.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
                
                if (!Convert.IsDBNull(dr["Modificadopor"]))
                   TSubRubro.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
                
                if (!Convert.IsDBNull(dr["Modificadoel"]))
                   TSubRubro.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
                
                if (!Convert.IsDBNull(dr["SubRubroid"]))
                   TSubRubro.SubRubroid = Convert.ToDecimal(dr["SubRubroid"]);
                
                // The SubRubro column maps to the property spelled subRubro, because C# does not
                // allow a member with the same name as its enclosing class.
                if (!Convert.IsDBNull(dr["SubRubro"]))
                   TSubRubro.subRubro = dr["SubRubro"].ToString();
                
                if (!Convert.IsDBNull(dr["SubRubroPosicion"]))
                   TSubRubro.SubRubroPosicion = Convert.ToDecimal(dr["SubRubroPosicion"]);
                
                if (!Convert.IsDBNull(dr["IdCapitulo"]))
                   TSubRubro.IdCapitulo = Convert.ToDecimal(dr["IdCapitulo"]);
                
                if (!Convert.IsDBNull(dr["IdDivision"]))
                   TSubRubro.IdDivision = Convert.ToDecimal(dr["IdDivision"]);
                
                if (!Convert.IsDBNull(dr["IdRubro"]))
                   TSubRubro.IdRubro = Convert.ToDecimal(dr["IdRubro"]);
                
                      
               return TSubRubro;
      }       
    }
}
