/*
 * Reads and writes conciliation records through stored procedures, using the connection string in
 * Program.CadenaConeccion. update sends one record's fields, selectById fetches at most one row,
 * and selectAll fetches a list filtered by Program.IdEmpresa and a conciliation flag. Both readers
 * pass each row to loadConciliacion, the one place where columns are mapped to properties. Each of
 * the three querying methods opens its own connection. Errors are shown in a message box and
 * turned into -1 or null rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos
{
    public static class ConciliacionDA
    {
        /// <summary>
        /// Sends every property of the entity as a parameter of the same name to
        /// sp_ConciliacionUpdate and returns the count that ExecuteNonQuery reports. When anything
        /// throws, it shows a message box and returns -1, so callers check for a negative result
        /// instead of catching.
        /// </summary>
        public static int update(Conciliacion conciliacion)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ConciliacionUpdate";
                        // Three hundred seconds, well above the SqlCommand default of thirty, so
                        // long-running procedures are not cut off.
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Origen", conciliacion.Origen);
                        cmd.Parameters.AddWithValue("@Generadorid", conciliacion.Generadorid);
                        cmd.Parameters.AddWithValue("@Persona", conciliacion.Persona);
                        cmd.Parameters.AddWithValue("@Banco", conciliacion.Banco);
                        cmd.Parameters.AddWithValue("@Numero", conciliacion.Numero);
                        cmd.Parameters.AddWithValue("@Importe", conciliacion.Importe);
                        cmd.Parameters.AddWithValue("@Tipo", conciliacion.Tipo);
                        cmd.Parameters.AddWithValue("@Salida_ref", conciliacion.Salida_ref);
                        cmd.Parameters.AddWithValue("@Salida_Fecha", conciliacion.Salida_Fecha);
                        cmd.Parameters.AddWithValue("@Rendicion_Ref", conciliacion.Rendicion_Ref);
                        cmd.Parameters.AddWithValue("@Rendicion_fecha", conciliacion.Rendicion_fecha);
                        cmd.Parameters.AddWithValue("@Observaciones", conciliacion.Observaciones);
                        cmd.Parameters.AddWithValue("@Conciliado", conciliacion.Conciliado);
                        // The command is handed over after all thirteen parameters are attached
                        // and before it runs, so General.LogComunicacionSQL receives the complete
                        // call.
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "ConciliacionDA->ConciliacionUpDate");
                return (-1);
            }
        }

        /// <summary>
        /// Looks up one record by company, origin and generator id; only the first row is mapped,
        /// even if the procedure returns more. Null comes back both when no row matches and when an
        /// error was shown, so a null result does not by itself mean the record is absent.
        /// </summary>
        public static Conciliacion selectById(int Id_Empresa, int Id_Origen, int GeneradorId)
        {
            // Declared outside the try so the finally block can close the reader whether a row was
            // mapped, no row came back or an exception fired.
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
                        cmd.CommandText = "sp_ConciliacionLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        cmd.Parameters.AddWithValue("@Id_Origen", Id_Origen);
                        cmd.Parameters.AddWithValue("@Generadorid", GeneradorId);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            Conciliacion entity = ConciliacionDA.loadConciliacion(dr);
                            return entity;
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
                MessageBox.Show(ex.Message, "ConciliacionDA->Conciliacion");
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

        public static List<Conciliacion> selectAll(int movimientosConciliados)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<Conciliacion> list = new List<Conciliacion>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Conciliacion_Sel"; 
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                        cmd.Parameters.AddWithValue("@Id_Agente", 0);                        
                        cmd.Parameters.AddWithValue("@Conciliado", movimientosConciliados);                        
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Conciliacion entity = ConciliacionDA.loadConciliacion(dr);
                            list.Add(entity);
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ConciliacionDA->SelectAll");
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
        /// Maps the reader's current row and must be called after a successful Read. A DBNull
        /// column leaves its property at the default Conciliacion gives it. Numeric columns go
        /// through Convert, so a Conciliado of 1 stored as any integer type becomes the short 1,
        /// while a value outside the short range throws and is handled by the caller's catch.
        /// </summary>
        public static Conciliacion loadConciliacion(SqlDataReader dr)
        {
            Conciliacion entity = new Conciliacion();
            if (!Convert.IsDBNull(dr["Origen"]))
                entity.Origen = Convert.ToDecimal(dr["Origen"]);
            if (!Convert.IsDBNull(dr["Generadorid"]))
                entity.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            if (!Convert.IsDBNull(dr["Persona"]))
                entity.Persona = dr["Persona"].ToString();
            if (!Convert.IsDBNull(dr["Banco"]))
                entity.Banco = dr["Banco"].ToString();
            if (!Convert.IsDBNull(dr["Numero"]))
                entity.Numero = dr["Numero"].ToString();
            if (!Convert.IsDBNull(dr["Importe"]))
                entity.Importe = Convert.ToDecimal(dr["Importe"]);
            if (!Convert.IsDBNull(dr["Tipo"]))
                entity.Tipo = dr["Tipo"].ToString();
            if (!Convert.IsDBNull(dr["Salida_ref"]))
                entity.Salida_ref = dr["Salida_ref"].ToString();
            if (!Convert.IsDBNull(dr["Salida_Fecha"]))
                entity.Salida_Fecha = Convert.ToDateTime(dr["Salida_Fecha"]);
            if (!Convert.IsDBNull(dr["Rendicion_Ref"]))
                entity.Rendicion_Ref = dr["Rendicion_Ref"].ToString();
            if (!Convert.IsDBNull(dr["Rendicion_fecha"]))
                entity.Rendicion_fecha = Convert.ToDateTime(dr["Rendicion_fecha"]);
            if (!Convert.IsDBNull(dr["Observaciones"]))
                entity.Observaciones = dr["Observaciones"].ToString();
            if (!Convert.IsDBNull(dr["Conciliado"]))
                entity.Conciliado = Convert.ToInt16(dr["Conciliado"]);

            // Estimado is read only when IdClienteAlpha equals 8633. For any other value the
            // column is never touched, so result sets without it still map; for that value, a
            // missing column throws IndexOutOfRangeException.
            if(Program.Parametros.IdClienteAlpha == 8633)
            {
                if (!Convert.IsDBNull(dr["Estimado"]))
                    entity.Estimado = Convert.ToDecimal(dr["Estimado"]);
            }
            return entity;
        }
    }
}
