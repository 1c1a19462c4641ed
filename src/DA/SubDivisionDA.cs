/*
 * Reads and writes SubDivision records through SQL Server stored procedures for insert, update,
 * load all and delete by key. Each of these opens its own connection from Program.CadenaConeccion
 * and builds one stored-procedure command with a 300-second timeout. The command is passed to
 * General.LogComunicacionSQL and then run, and the connection is released before the method
 * returns. Rows become entities through loadSubDivision. Exceptions are shown in a message box and
 * turned into -1 or null instead of being thrown.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace Alpha.Contable.Complementos.DA
{
    public static class SubDivisionDA
    {

      /// <summary>
      /// Inserts one row with every field taken from the entity, including Generadorid, which is
      /// sent as plain input and never read back. Returns the procedure's RETURN status when it is
      /// zero or negative, and -1 when the status is positive or an error was shown.
      /// </summary>
      public static int insert(SubDivision subdivision )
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
                  cmd.CommandText = "sp_SubDivisionInsert";
                  cmd.CommandTimeout = 300;

                  cmd.Parameters.AddWithValue("@Generadorid", subdivision.Generadorid);
                  
                  cmd.Parameters.AddWithValue("@Creadopor", subdivision.Creadopor);
                  
                  cmd.Parameters.AddWithValue("@Creadoel", subdivision.Creadoel);
                  
                  cmd.Parameters.AddWithValue("@Modificadopor", subdivision.Modificadopor);
                  
                  cmd.Parameters.AddWithValue("@Modificadoel", subdivision.Modificadoel);
                  
                  cmd.Parameters.AddWithValue("@SubDivisionid", subdivision.SubDivisionid);
                  
                  cmd.Parameters.AddWithValue("@IdDivision", subdivision.IdDivision);
                  
                  cmd.Parameters.AddWithValue("@SubDivision", subdivision.subDivision);
                  
                  cmd.Parameters.AddWithValue("@SubDivisionPosicion", subdivision.SubDivisionPosicion);
                  
                  
                  // ReturnValue direction captures the RETURN status of the procedure; its Value
                  // is only readable after ExecuteNonQuery.
                  SqlParameter returnParam = cmd.Parameters.Add("@Return", SqlDbType.Int);
                  returnParam.Direction = ParameterDirection.ReturnValue;
                 
                  // Logged once all parameters, the return one included, are in place and before
                  // execution, so a failing call is still logged.
                  General.LogComunicacionSQL(cmd);
                  cmd.ExecuteNonQuery();
                  // Example: status 2 gives -1, status 0 gives 0, and status -3 passes through as
                  // -3.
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
            MessageBox.Show(ex.Message, "SubDivisionDA->SubDivisionInsert");
            return -1;
         }

      }

      /// <summary>
      /// Sends every field to the update procedure, audit columns included. Returns
      /// ExecuteNonQuery's affected-row report, or -1 after a shown error.
      /// </summary>
      public static int update(SubDivision subdivision )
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
                  cmd.CommandText = "sp_SubDivisionUpdate";
                  cmd.CommandTimeout = 300;

                  // The creation audit fields are sent on update too, so the entity should come
                  // from loadSubDivision rather than be a fresh instance; otherwise the procedure
                  // receives whatever defaults the object holds.
                  cmd.Parameters.AddWithValue("@Generadorid", subdivision.Generadorid);
                  
                  cmd.Parameters.AddWithValue("@Creadopor", subdivision.Creadopor);
                  
                  cmd.Parameters.AddWithValue("@Creadoel", subdivision.Creadoel);
                  
                  cmd.Parameters.AddWithValue("@Modificadopor", subdivision.Modificadopor);
                  
                  cmd.Parameters.AddWithValue("@Modificadoel", subdivision.Modificadoel);
                  
                  cmd.Parameters.AddWithValue("@SubDivisionid", subdivision.SubDivisionid);
                  
                  cmd.Parameters.AddWithValue("@IdDivision", subdivision.IdDivision);
                  
                  cmd.Parameters.AddWithValue("@SubDivision", subdivision.subDivision);
                  
                  cmd.Parameters.AddWithValue("@SubDivisionPosicion", subdivision.SubDivisionPosicion);
                   General.LogComunicacionSQL(cmd);
                  return cmd.ExecuteNonQuery();
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SubDivisionDA->SubDivisionUpDate");
            return -1;
         }

      }

      public static List<SubDivision> selectBy(int id1,int id2)
      {
         return null;
      }

      /// <summary>
      /// Loads every row in the order the load-all procedure returns them. Gives an empty list when
      /// there are none and null after a shown error.
      /// </summary>
      public static List<SubDivision> selectAll() 
      { 
        // Declared outside the try so the finally block can close it on every exit path.
        SqlDataReader dr = null;

        try
        {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion ))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<SubDivision> subdivision = new List<SubDivision>();

                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SubDivisionLoadAll";
                        cmd.CommandTimeout = 300;

                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            SubDivision TSubDivision = loadSubDivision(dr);
                            subdivision.Add(TSubDivision);
                        }
                        return subdivision;
                    }
                }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "SubDivisionDA->SelectAll");
            return null;
        }
        finally
        {
            // Closes the reader whether the method returned or threw; the connection and command
            // are disposed by their using blocks.
            if (dr != null) dr.Close();

        } }

      /// <summary>
      /// Deletes by key. The key is a decimal, matching the decimal Generadorid that
      /// loadSubDivision sets. Returns ExecuteNonQuery's report, or -1 after a shown error.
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
                  cmd.CommandText = "sp_SubDivisionDelete";
                  cmd.CommandTimeout = 300;
                  cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                  General.LogComunicacionSQL(cmd);
                  return cmd.ExecuteNonQuery();
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SubDivisionDA->SubDivisionDeleteById");
            return -1;
         }
      }

      /// <summary>
      /// Maps the reader's current row, so Read must already have returned true. Each column is
      /// read by name, and a column the result set lacks makes the indexer throw. DBNull columns
      /// are skipped and keep the value of a new instance.
      /// </summary>
      public static SubDivision loadSubDivision(SqlDataReader dr)
      {
         SubDivision TSubDivision = new SubDivision();

                // Key, user, id and position columns are converted to decimal; the two audit dates
                // are converted to DateTime.
                if (!Convert.IsDBNull(dr["Generadorid"]))
                   TSubDivision.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
                
                if (!Convert.IsDBNull(dr["Creadopor"]))
                   TSubDivision.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
                
                if (!Convert.IsDBNull(dr["Creadoel"]))
                   TSubDivision.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
                
                if (!Convert.IsDBNull(dr["Modificadopor"]))
                   TSubDivision.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
                
                if (!Convert.IsDBNull(dr["Modificadoel"]))
                   TSubDivision.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
                
                if (!Convert.IsDBNull(dr["SubDivisionid"]))
                   TSubDivision.SubDivisionid = Convert.ToDecimal(dr["SubDivisionid"]);
                
                if (!Convert.IsDBNull(dr["IdDivision"]))
                   TSubDivision.IdDivision = Convert.ToDecimal(dr["IdDivision"]);
                
                // The SubDivision column maps to the property spelled subDivision, because C# does
                // not allow a member with the same name as its enclosing class.
                if (!Convert.IsDBNull(dr["SubDivision"]))
                   TSubDivision.subDivision = dr["SubDivision"].ToString();
                
                if (!Convert.IsDBNull(dr["SubDivisionPosicion"]))
                   TSubDivision.SubDivisionPosicion = Convert.ToDecimal(dr["SubDivisionPosicion"]);
                
                      
               return TSubDivision;
      }       
    }
}
