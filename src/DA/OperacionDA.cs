/*
 * Reads operation records from SQL Server into Operacion objects. Each query opens its own
 * connection from Program.CadenaConeccion. Rows are mapped either by loadOperacion, which reads
 * all six columns, or by loadOperacionSimple, which reads only the id and the name. selectAll and
 * selectByModulo catch any exception, show it in a MessageBox and return null, while selectById
 * lets exceptions reach the caller. getIdOperacion searches the operations of the current module
 * in Seguridad.Id_Modulo and returns -1 when there is no match.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public static class OperacionDA
    {
        public static List<Operacion> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Obtiene un operacion a partir de su nombre
        /// </summary>
        /// <param name="nombreOperacion">Nombre de la operacion</param>
        /// <returns>Operacion obtenida</returns>
        public static decimal getIdOperacion(string nombreOperacion)
        {
            // selectByModulo returns null on failure; that case is reported as "not found".
            List<Operacion> operacions = selectByModulo(Seguridad.Id_Modulo);
            if (operacions == null) return -1;
            // Find uses exact, case-sensitive string equality and returns the first match, so if
            // two rows share a name, the one that comes first in the procedure's result order
            // wins.
            Operacion operacion = operacions.Find(o => o.operacion == nombreOperacion);
            if (operacion == null) return -1;
            else return operacion.Generadorid;
        }

        /// <summary>
        /// Obtiene todas las operaciones
        /// </summary>
        /// <returns></returns>
        public static List<Operacion> selectAll()
        {
            // The reader is declared outside the try so the finally block can close it even when
            // reading throws partway through the rows.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    List<Operacion> list = new List<Operacion>();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "sp_OperacionLoadAll";
                    // The timeout is 10 seconds; a slower query throws and ends in the catch
                    // block, which returns null.
                    cmd.CommandTimeout = 10;
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // loadOperacion indexes six named columns, so the procedure's result set
                        // must contain every one of them; a missing column throws and is reported
                        // by the catch block.
                        Operacion bd = loadOperacion(dr);
                        list.Add(bd);
                    }
                    return list;
                }
            }
            catch (Exception ex)
            {
                // The user sees the error here and the caller only gets null, which is distinct
                // from an empty list (the query ran but returned no rows).
                MessageBox.Show(ex.Message, "OperacionDA->SelectAll");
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
        /// Obtiene la operacion con el id especificado
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Operacion selectById(decimal id)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = cn.CreateCommand())
            {
                cn.Open();
                // The inline query selects only the two columns that loadOperacionSimple reads.
                // Its lowercase generadorid still resolves, because SqlDataReader name lookup
                // falls back to a case-insensitive match. There is no catch, so SQL errors reach
                // the caller, and a missing id returns null.
                cmd.CommandText = "select generadorid,Operacion from Operacion where generadorid=@generadorid";
                cmd.Parameters.AddWithValue("@generadorid", id);
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        Operacion c = loadOperacionSimple(dr);
                        return c;
                    }
                    return null;
                }

            }
        }

        /// <summary>
        /// Obtiene todas las operaciones de un modulo
        /// </summary>
        /// <returns></returns>
        public static List<Operacion> selectByModulo(int Id_Modulo)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    List<Operacion> list = new List<Operacion>();
                    cmd.Connection = cn;
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Operacion_Sel";
                    // This query gets 90 seconds before it times out, against 10 in selectAll.
                    cmd.CommandTimeout = 90;
                    cmd.Parameters.AddWithValue("@Id_Modulo", Id_Modulo);
                    dr = cmd.ExecuteReader();
                    while (dr.Read())
                    {
                        // The simple mapper fills only Generadorid and operacion, so Operacionid,
                        // Factor, IdComprobante and Interna keep their default values on these
                        // objects.
                        Operacion operacion = loadOperacionSimple(dr);
                        list.Add(operacion);
                    }
                    return list;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "OperacionDA->selectByModulo");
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
        /// Each column is checked for DBNull first; a NULL leaves the property at its default
        /// instead of throwing. Convert.ToDecimal accepts any numeric column type.
        /// </summary>
        public static Operacion loadOperacionSimple(SqlDataReader dr)
        {
            Operacion bd = new Operacion();
            if (!(Convert.IsDBNull(dr["Generadorid"])))
            {
                bd.Generadorid = (Convert.ToDecimal(dr["Generadorid"]));
            }
            if (!(Convert.IsDBNull(dr["Operacion"])))
            {
                bd.operacion = (dr["Operacion"].ToString());
            }
            return bd;
        }

        /// <summary>
        /// This mapper follows the same null-skipping pattern as loadOperacionSimple, but it also
        /// reads Operacionid, Factor, IdComprobante and Interna, all converted to decimal.
        /// </summary>
        public static Operacion loadOperacion(SqlDataReader dr)
        {
            Operacion bd = new Operacion();
            if (!(Convert.IsDBNull(dr["Generadorid"])))
            {
                bd.Generadorid = (Convert.ToDecimal(dr["Generadorid"]));
            }
            if (!(Convert.IsDBNull(dr["Operacionid"])))
            {
                bd.Operacionid = (Convert.ToDecimal(dr["Operacionid"]));
            }
            if (!(Convert.IsDBNull(dr["Operacion"])))
            {
                bd.operacion = (dr["Operacion"].ToString());
            }
            if (!(Convert.IsDBNull(dr["Factor"])))
            {
                bd.Factor = (Convert.ToDecimal(dr["Factor"]));
            }
            if (!(Convert.IsDBNull(dr["IdComprobante"])))
            {
                bd.IdComprobante = (Convert.ToDecimal(dr["IdComprobante"]));
            }
            if (!(Convert.IsDBNull(dr["Interna"])))
            {
                bd.Interna = (Convert.ToDecimal(dr["Interna"]));
            }
            return bd; ;
        }
    }
}
