/*
 * Loads the rows of the sp_rep_Conceptos_Estado_Carpeta stored procedure into a list of
 * ConceptosEstadoCarpeta entities. selectAll opens its own connection from
 * Program.CadenaConeccion, runs the procedure and hands each row to loadConceptosEstadoCarpeta,
 * which copies the columns by name. On any failure the error is shown in a message box and
 * selectAll returns null, so callers can tell a failure (null) from a query with no rows (an empty
 * list).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Alpha.Util;
using Alpha.Contable.Complementos.Entities;
using Alpha.Util.Log;

namespace Alpha.Contable.Complementos
{
    public static class ConceptosEstadoCarpetaDA
    {
        public static List<Entities.ConceptosEstadoCarpeta> selectBy(Int32 id1, Int32 id2)
        {
            return null;
        }


        /// <summary>
        /// Builds the whole list before returning it, so one bad row sends control to the catch
        /// block and discards every row already read.
        /// </summary>
        public static List<Entities.ConceptosEstadoCarpeta> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cn.Open();
                        List<Entities.ConceptosEstadoCarpeta> list = new List<Entities.ConceptosEstadoCarpeta>();
                        cm.Connection = cn;
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "sp_rep_Conceptos_Estado_Carpeta";
                        // The timeout is 300 seconds, which allows for a long-running report
                        // procedure before the call fails and returns null.
                        cm.CommandTimeout = 300;
                        dr = cm.ExecuteReader();
                        while (dr.Read())
                        {
                            Entities.ConceptosEstadoCarpeta item = loadConceptosEstadoCarpeta(dr);
                            list.Add(item);
                        }
                        return list;
                    }
                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message, "ConceptosEstadoCarpetaDA->SelectAll");
                return null;
            }
            finally
            {
                // The reader is closed here on both the success and the error path; the using
                // blocks then dispose the command and the connection.
                if (dr != null)
                {
                    dr.Close();
                }
            }
        } //fin selectAll()



        /// <summary>
        /// Reads columns by name, so the result set must contain all six columns; a missing one
        /// makes the indexer throw, and selectAll turns that into null. A DBNull column is skipped,
        /// leaving that property at whatever value a new entity has.
        /// </summary>
        public static Entities.ConceptosEstadoCarpeta loadConceptosEstadoCarpeta(SqlDataReader dr)
        {
            Entities.ConceptosEstadoCarpeta item = new Entities.ConceptosEstadoCarpeta();
            if (!Convert.IsDBNull(dr["Cliente"])) item.Cliente = dr["Cliente"].ToString();
            if (!Convert.IsDBNull(dr["Concepto"])) item.Concepto = dr["Concepto"].ToString();
            if (!Convert.IsDBNull(dr["Carpeta"])) item.Carpeta = dr["Carpeta"].ToString();
            if (!Convert.IsDBNull(dr["Total"])) item.Total = Convert.ToDecimal(dr["Total"]);
            if (!Convert.IsDBNull(dr["Comprobante"])) item.Comprobante = dr["Comprobante"].ToString();
            if (!Convert.IsDBNull(dr["Origen"])) item.Origen = dr["Origen"].ToString();
            return item;
        }
    }
}
