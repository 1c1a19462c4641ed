/*
 * Loads the SeguimientoPresuConceptos rows for one presupuesto id from the database behind
 * Program.CadenaConeccion. selectByIdPresupuesto calls a stored procedure in which only
 * @IdPresupuesto carries a value, and turns each returned row into an entity through
 * loadSeguimientoPresuConceptos. The result is a list: empty when no rows come back, or null when
 * anything fails.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Alpha.Contable.Complementos.Entities;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// This class holds methods for SeguimientoPresuConceptos.
    /// </summary>
    public static class SeguimientoPresuConceptosDA
    {
        public static List<SeguimientoPresuConceptos> selectByIdPresupuesto(int idpresupuesto)
        {
            // The outer catch returns null with no message. It only sees exceptions that escape
            // the inner handlers, such as one thrown by MessageBox.Show or by dr.Close.
            try
            {
                SqlDataReader dr = null;
                   try
                   {
                       using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                       {
                           using (SqlCommand cmd = new SqlCommand())
                           {
                               cn.Open();
                               List<SeguimientoPresuConceptos> table = new List<SeguimientoPresuConceptos>();
                               cmd.Connection = cn;
                               cmd.CommandType = CommandType.StoredProcedure;
                               // The square brackets are T-SQL identifier quoting and are accepted
                               // as part of the stored procedure name.
                               cmd.CommandText = "[sp_v_SeguimientoPresuConceptosLoadDynamically]";
                               cmd.CommandTimeout = 300;
                               // All five parameters are sent. The four unused ones carry
                               // DBNull.Value rather than being left out, so the procedure
                               // receives SQL NULL for them.
                               cmd.Parameters.AddWithValue("@Id", DBNull.Value);
                               cmd.Parameters.AddWithValue("@IdPresupuesto", idpresupuesto);
                               cmd.Parameters.AddWithValue("@Conceptos", DBNull.Value);
                               cmd.Parameters.AddWithValue("@ValorP", DBNull.Value);
                               cmd.Parameters.AddWithValue("@ValorD", DBNull.Value);

                               dr = cmd.ExecuteReader();

                               while (dr.Read())
                               {
                                   SeguimientoPresuConceptos item = loadSeguimientoPresuConceptos(dr);
                                   table.Add(item);
                               }

                               // Zero rows gives an empty list; null comes only from one of the
                               // catch blocks.
                               return table;
                           }
                       }
                   }
                   catch (Exception ex)
                   {
                       MessageBox.Show(ex.Message, "SeguimientoPresuConceptosDA->SelectBySeguimientoPresuConceptos");
                       return null;
                   }
                   finally
                   {
                       //close datareader
                       if (dr != null)
                       {
                           dr.Close();
                       }
                   } 
            }
            catch (Exception ex)
            {
                return null;
            }
            
        }
        #region Private Methods
        /// <summary>
        /// Reads a row from the SeguimientoPresuConceptos table in the database.
        /// </summary>
        /// <param name="dr">The SqlDataReader object that will be used to read the data.</param>
        public static SeguimientoPresuConceptos loadSeguimientoPresuConceptos(SqlDataReader dr)
        {
            // Gets an empty SeguimientoPresuConceptos entity, and sets its Value properties
            SeguimientoPresuConceptos seguimientopresuconceptos = new SeguimientoPresuConceptos();

            // Each column is read by name and skipped when NULL, so the property keeps its
            // constructor value. Estado is read even though no parameter filters on it, so the
            // result set must include it; otherwise the lookup throws IndexOutOfRangeException,
            // which the caller handles.
            if (!Convert.IsDBNull(dr["Id"]))
            {
                seguimientopresuconceptos.Id = Convert.ToInt32(dr["Id"]);
            }
            if (!Convert.IsDBNull(dr["IdPresupuesto"]))
            {
                seguimientopresuconceptos.IdPresupuesto = Convert.ToInt32(dr["IdPresupuesto"]);
            }
            if (!Convert.IsDBNull(dr["Conceptos"]))
            {
                seguimientopresuconceptos.Conceptos = dr["Conceptos"].ToString();
            }
            if (!Convert.IsDBNull(dr["ValorP"]))
            {
                // ValorP and ValorD become decimal, while Id and IdPresupuesto become int. A
                // stored value beyond the int range makes Convert.ToInt32 throw OverflowException,
                // and the whole call returns null.
                seguimientopresuconceptos.ValorP = Convert.ToDecimal(dr["ValorP"]);
            }
            if (!Convert.IsDBNull(dr["ValorD"]))
            {
                seguimientopresuconceptos.ValorD = Convert.ToDecimal(dr["ValorD"]);
            }
            if (!Convert.IsDBNull(dr["Estado"]))
            {
                seguimientopresuconceptos.Estado = dr["Estado"].ToString();
            }

            return seguimientopresuconceptos;
        }


        #endregion Private Methods
    }
}
