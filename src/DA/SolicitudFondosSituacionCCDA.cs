/*
 * Reads and writes SolicitudFondosSituacionCC records through SQL Server stored procedures, one
 * per operation: insert, update, filtered load, full load, delete by key, load by key and an
 * existence check. Each method that reaches the database opens its own connection from
 * Program.CadenaConeccion and builds a stored-procedure command with a 300-second timeout. It
 * hands that command to General.LogComunicacionSQL before running it, so no connection or
 * transaction is shared between calls. Rows are turned into entities by
 * loadSolicitudFondosSituacionCC. Exceptions are caught, shown in a message box and turned into a
 * sentinel result instead of reaching the caller.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
namespace Alpha.Contable.Complementos.DA
{
    public static class SolicitudFondosSituacionCCDA
    {

      /// <summary>
      /// Inserts one row and returns the key the procedure generates, or -1 on failure. On success
      /// it also writes that key into the passed entity's Generadorid, so the caller's object
      /// matches the stored row. Generadorid is not sent as input here; the procedure supplies it.
      /// </summary>
      public static int insert(SolicitudFondosSituacionCC solicitudfondossituacioncc )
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
                  cmd.CommandText = "sp_SolicitudFondosSituacionCCInsert";
                  cmd.CommandTimeout = 300;

                  // Declared as Output so the procedure can pass back the new key; its Value is
                  // only filled once ExecuteNonQuery has run.
                  SqlParameter identityParam = cmd.Parameters.Add("@Generadorid", SqlDbType.Int);
                  identityParam.Direction = ParameterDirection.Output;

                
                   cmd.Parameters.AddWithValue("@SaldoCarpeta", solicitudfondossituacioncc.SaldoCarpeta);
                  
                   cmd.Parameters.AddWithValue("@SaldoCC", solicitudfondossituacioncc.SaldoCC);
                  
                   cmd.Parameters.AddWithValue("@AnticiposGastosSinFacturar", solicitudfondossituacioncc.AnticiposGastosSinFacturar);
                  
                   cmd.Parameters.AddWithValue("@ChequesEmitidosBco", solicitudfondossituacioncc.ChequesEmitidosBco);
                  
                   cmd.Parameters.AddWithValue("@Total", solicitudfondossituacioncc.Total);
                  
                  
                  // ReturnValue direction captures the procedure's RETURN status, which decides
                  // below whether the insert counts as failed.
                  SqlParameter returnParam = cmd.Parameters.Add("@Return", SqlDbType.Int);
                  returnParam.Direction = ParameterDirection.ReturnValue;
                 
                  // Logged after every parameter, including the output and return ones, has been
                  // added, and before execution, so a log entry exists even when the call then
                  // throws.
                  General.LogComunicacionSQL(cmd);
                  cmd.ExecuteNonQuery();
                  // A positive status means failure. Example: status 1 gives -1 and leaves the
                  // entity's Generadorid untouched; status 0 falls through, and an output key of
                  // 57 is stored in the entity and returned.
                  if (Convert.ToInt32(returnParam.Value)>0)
                  {
                     return -1;
                  }
                  solicitudfondossituacioncc.Generadorid  = Convert.ToInt32(identityParam.Value);
                  return solicitudfondossituacioncc.Generadorid ;
               }
            }
         }
         catch (Exception ex)
         {
            // MessageBox.Show is modal, so the calling UI thread waits here until the user closes
            // it; the caption names the class and operation that failed.
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SolicitudFondosSituacionCCInsert");
            return -1;
         }

      }

      /// <summary>
      /// Sends the key and all five amounts to the update procedure. Returns what ExecuteNonQuery
      /// reports as the affected row count, or -1 after a shown error.
      /// </summary>
      public static int update(SolicitudFondosSituacionCC solicitudfondossituacioncc )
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
                  cmd.CommandText = "sp_SolicitudFondosSituacionCCUpdate";
                  cmd.CommandTimeout = 300;

                  // The row to change is passed by Generadorid, so the entity must already carry a
                  // key, either the one insert returned or one set by a loader.
                  cmd.Parameters.AddWithValue("@Generadorid", solicitudfondossituacioncc.Generadorid);
                  
                  cmd.Parameters.AddWithValue("@SaldoCarpeta", solicitudfondossituacioncc.SaldoCarpeta);
                  
                  cmd.Parameters.AddWithValue("@SaldoCC", solicitudfondossituacioncc.SaldoCC);
                  
                  cmd.Parameters.AddWithValue("@AnticiposGastosSinFacturar", solicitudfondossituacioncc.AnticiposGastosSinFacturar);
                  
                  cmd.Parameters.AddWithValue("@ChequesEmitidosBco", solicitudfondossituacioncc.ChequesEmitidosBco);
                  
                  cmd.Parameters.AddWithValue("@Total", solicitudfondossituacioncc.Total);
                   General.LogComunicacionSQL(cmd);
                  return cmd.ExecuteNonQuery();
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SolicitudFondosSituacionCCUpDate");
            return -1;
         }

      }

      public static List<SolicitudFondosSituacionCC> selectBy(int id1,int id2)
      {
         return null;
      }

      /// <summary>
      /// Passes all six values to the dynamic-load procedure and collects every row it returns;
      /// which values narrow the result is decided inside the procedure. Returns an empty list when
      /// nothing comes back and null only after a shown error, so callers can tell the two apart.
      /// </summary>
      public static List<SolicitudFondosSituacionCC> selectBy(int generadorid, decimal saldocarpeta, decimal saldocc, decimal anticiposgastossinfacturar, decimal chequesemitidosbco, decimal total)
      {
         // Declared outside the try so the finally block can close it on every exit path,
         // including an exception thrown while reading.
         SqlDataReader dr = null;

         try
         {

            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
               using (SqlCommand cmd = new SqlCommand())
               {
                  conn.Open();
                  // If anything throws, even partway through the loop, this partly filled list is
                  // dropped and the catch returns null instead.
                  List<SolicitudFondosSituacionCC> solicitudfondossituacioncc = new List<SolicitudFondosSituacionCC>();

                  cmd.Connection = conn;
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.CommandText = "sp_SolicitudFondosSituacionCCLoadDynamically";
                  cmd.CommandTimeout = 300;

                  cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                  
                  cmd.Parameters.AddWithValue("@SaldoCarpeta", saldocarpeta);
                  
                  cmd.Parameters.AddWithValue("@SaldoCC", saldocc);
                  
                  cmd.Parameters.AddWithValue("@AnticiposGastosSinFacturar", anticiposgastossinfacturar);
                  
                  cmd.Parameters.AddWithValue("@ChequesEmitidosBco", chequesemitidosbco);
                  
                  cmd.Parameters.AddWithValue("@Total", total);
                  General.LogComunicacionSQL(cmd);
                  dr = cmd.ExecuteReader();
                  while (dr.Read())
                  {
                     // Each row goes through the shared loader, so this procedure's result set
                     // must contain every column name the loader reads.
                     SolicitudFondosSituacionCC TSolicitudFondosSituacionCC = loadSolicitudFondosSituacionCC(dr);
                     solicitudfondossituacioncc.Add(TSolicitudFondosSituacionCC);
                  }
                  return solicitudfondossituacioncc;
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SelectBy");
            return null;
         }
         finally
         {
            // Closes the reader whether the method returned or failed; the connection and command
            // are disposed by their using blocks.
            if (dr != null) dr.Close();

         }
      }

      /// <summary>
      /// Loads every row from the load-all procedure in the order the procedure returns them. Gives
      /// an empty list when there are none and null after a shown error.
      /// </summary>
      public static List<SolicitudFondosSituacionCC> selectAll() 
      { 
        SqlDataReader dr = null;

        try
        {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion ))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<SolicitudFondosSituacionCC> solicitudfondossituacioncc = new List<SolicitudFondosSituacionCC>();

                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SolicitudFondosSituacionCCLoadAll";
                        cmd.CommandTimeout = 300;

                        General.LogComunicacionSQL(cmd);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            SolicitudFondosSituacionCC TSolicitudFondosSituacionCC = loadSolicitudFondosSituacionCC(dr);
                            solicitudfondossituacioncc.Add(TSolicitudFondosSituacionCC);
                        }
                        return solicitudfondossituacioncc;
                    }
                }
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SelectAll");
            return null;
        }
        finally
        {
            if (dr != null) dr.Close();

        } }

      /// <summary>
      /// Deletes the row with the given key and returns ExecuteNonQuery's affected-row report, or
      /// -1 after a shown error.
      /// </summary>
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
                  cmd.CommandText = "sp_SolicitudFondosSituacionCCDelete";
                  cmd.CommandTimeout = 300;
                  cmd.Parameters.AddWithValue("@generadorid", generadorid);

                  General.LogComunicacionSQL(cmd);
                  return cmd.ExecuteNonQuery();
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SolicitudFondosSituacionCCDeleteById");
            return -1;
         }
      }

	  /// <summary>
	  /// Returns the entity for the given key, or null both when no row matches and after a shown
	  /// error.
	  /// </summary>
	  public static  SolicitudFondosSituacionCC selectById(int generadorid )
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
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.CommandText = "sp_SolicitudFondosSituacionCCLoadByPrimaryKey";
                  cmd.CommandTimeout = 300;

                  cmd.Parameters.AddWithValue("@generadorid", generadorid);
                  General.LogComunicacionSQL(cmd);
                  dr = cmd.ExecuteReader();
                  // A single Read, not a loop: only the first row is mapped and any further rows
                  // are ignored.
                  if (dr.Read())
                  {
                     SolicitudFondosSituacionCC solicitudfondossituacioncc = loadSolicitudFondosSituacionCC(dr);
                     return solicitudfondossituacioncc;
                  }
                  return null;
               }
            }
         }
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SolicitudFondosSituacionCC");
            return null;
         }
         finally
         {
            if (dr != null) dr.Close();

         }
      }  
       /// <summary>
       /// Runs the same by-key procedure as selectById but only checks whether a first row arrives,
       /// without mapping it into an entity.
       /// </summary>
       public static  bool existById(int generadorid)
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
                  cmd.CommandType = CommandType.StoredProcedure;
                  cmd.CommandText = "sp_SolicitudFondosSituacionCCLoadByPrimaryKey";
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
         catch (Exception ex)
         {
            MessageBox.Show(ex.Message, "SolicitudFondosSituacionCCDA->SolicitudFondosSituacionCC");
            return true ;
         }
         finally
         {
            if (dr != null) dr.Close();

         }
      }              

      /// <summary>
      /// Builds one entity from the reader's current row, so the caller must already have called
      /// Read and got true. Columns are looked up by name, and a column missing from the result set
      /// makes the indexer throw. A DBNull column is skipped, and its property keeps the value a
      /// new instance has.
      /// </summary>
      public static SolicitudFondosSituacionCC loadSolicitudFondosSituacionCC(SqlDataReader dr)
      {
         SolicitudFondosSituacionCC TSolicitudFondosSituacionCC = new SolicitudFondosSituacionCC();

                // The key is converted to int, matching the int key that selectById and DeleteById
                // in this class take.
                if (!Convert.IsDBNull(dr["Generadorid"]))
                   TSolicitudFondosSituacionCC.Generadorid = Convert.ToInt32(dr["Generadorid"]);
                
                // Convert.ToDecimal accepts any numeric value the column holds, not only a SQL
                // decimal, so the amount columns need not be declared as decimal.
                if (!Convert.IsDBNull(dr["SaldoCarpeta"]))
                   TSolicitudFondosSituacionCC.SaldoCarpeta = Convert.ToDecimal(dr["SaldoCarpeta"]);
                
                if (!Convert.IsDBNull(dr["SaldoCC"]))
                   TSolicitudFondosSituacionCC.SaldoCC = Convert.ToDecimal(dr["SaldoCC"]);
                
                if (!Convert.IsDBNull(dr["AnticiposGastosSinFacturar"]))
                   TSolicitudFondosSituacionCC.AnticiposGastosSinFacturar = Convert.ToDecimal(dr["AnticiposGastosSinFacturar"]);
                
                if (!Convert.IsDBNull(dr["ChequesEmitidosBco"]))
                   TSolicitudFondosSituacionCC.ChequesEmitidosBco = Convert.ToDecimal(dr["ChequesEmitidosBco"]);
                
                if (!Convert.IsDBNull(dr["Total"]))
                   TSolicitudFondosSituacionCC.Total = Convert.ToDecimal(dr["Total"]);
                
                      
               return TSolicitudFondosSituacionCC;
      }       
    }
}
