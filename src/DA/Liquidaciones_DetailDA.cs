/*
 * Reads and writes Liquidaciones_Detail rows, each linking an Id_Liquidaciones_Header to an
 * Id_prof_ventas_Header, through stored procedures on a new connection per call. Write methods log
 * the command through General.LogComunicacionSQL before running it. Read methods map rows through
 * loadLiquidaciones_Detail, which also reads Despacho and Carpeta; inserts and updates never send
 * those two columns, so their values come only from the procedures' result sets. selectByIdHeader
 * and DeleteByHeaderID act on all lines of one header in a single call. Errors are shown in a
 * MessageBox and replaced by -1, null or true.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public static class Liquidaciones_DetailDA
    {
        /// <summary>
        /// Takes the procedure's RETURN code from a ReturnValue parameter after execution. A code
        /// above zero becomes -1, the same value the catch block returns, while zero or a negative
        /// code passes through: a RETURN of 7 gives -1, and a RETURN of -7 gives -7.
        /// </summary>
        public static int insert(Liquidaciones_Detail liquidaciones_detail)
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
                        cmd.CommandText = "sp_Liquidaciones_DetailInsert";
                        // Every call in this class allows 300 seconds before the command times
                        // out.
                        cmd.CommandTimeout = 300;
                        // Set parameters.
                        cmd.Parameters.AddWithValue("@Generadorid", liquidaciones_detail.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", liquidaciones_detail.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", liquidaciones_detail.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", liquidaciones_detail.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", liquidaciones_detail.Modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Liquidaciones_Header", liquidaciones_detail.Id_Liquidaciones_Header);
                        cmd.Parameters.AddWithValue("@Id_prof_ventas_Header", liquidaciones_detail.Id_prof_ventas_Header);

                        // The ReturnValue parameter holds a value only once ExecuteNonQuery has
                        // finished, so it must be read after that call.
                        SqlParameter returnValue = cmd.Parameters.Add("@Return", System.Data.SqlDbType.Int);
                        returnValue.Direction = System.Data.ParameterDirection.ReturnValue;
                        // Logging runs before execution, so the command is logged even when the
                        // procedure then fails.
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        if (Convert.ToInt32(returnValue.Value) > 0)
                        {
                            return -1;
                        }
                        return Convert.ToInt32(returnValue.Value);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->Liquidaciones_DetailInsert");
                return -1;
            }
        }
        /// <summary>
        /// Sends the same seven parameters as insert and returns the affected-row count from
        /// ExecuteNonQuery. A result of 0 means no row was changed, and -1 is also the value of the
        /// catch path.
        /// </summary>
        public static int update(Liquidaciones_Detail liquidaciones_detail)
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
                        cmd.CommandText = "sp_Liquidaciones_DetailUpdate";
                        cmd.CommandTimeout = 300;
                        // Set parameters.
                        cmd.Parameters.AddWithValue("@Generadorid", liquidaciones_detail.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", liquidaciones_detail.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", liquidaciones_detail.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", liquidaciones_detail.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", liquidaciones_detail.Modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Liquidaciones_Header", liquidaciones_detail.Id_Liquidaciones_Header);
                        cmd.Parameters.AddWithValue("@Id_prof_ventas_Header", liquidaciones_detail.Id_prof_ventas_Header);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->Liquidaciones_DetailUpDate");
                return -1;
            }
        }

        public static List<Liquidaciones_Detail> selectBy(int id1, int id2)
        {
            return null;
        }
        /// <summary>
        /// Sends all seven arguments, each a value type that is always present, to the dynamic-load
        /// procedure, which decides how each value filters the rows. Returns an empty list when
        /// nothing matches and null when the read fails.
        /// </summary>
        public static List<Liquidaciones_Detail> selectBy(decimal generadorid,  decimal creadopor,  DateTime creadoel,  decimal modificadopor,  DateTime modificadoel,  decimal id_liquidaciones_header,  decimal id_prof_ventas_header)
        {
            // Declared outside try so the finally block can close it. It stays null if the failure
            // happens before ExecuteReader runs.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        // Created before execution so that a query with no rows returns an empty
                        // list, not null.
                        List<Liquidaciones_Detail> item = new List<Liquidaciones_Detail>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_DetailLoadDynamically";
                        cmd.CommandTimeout = 300;

                        // create parameters for select dynamic		
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Liquidaciones_Header", id_liquidaciones_header);
                        cmd.Parameters.AddWithValue("@Id_prof_ventas_Header", id_prof_ventas_header);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Liquidaciones_Detail obj = loadLiquidaciones_Detail(dr);
                            item.Add(obj);
                        }
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->SelectBy");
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
        /// Returns every line of one header in the order the procedure gives them. An empty list
        /// means the procedure returned no lines for that header id, and null means the read
        /// failed.
        /// </summary>
        public static List<Liquidaciones_Detail> selectByIdHeader(int id_liquidaciones_header)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<Liquidaciones_Detail> item = new List<Liquidaciones_Detail>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_DetailLoadByIdHeader";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Liquidaciones_Header", id_liquidaciones_header);
                        dr = cmd.ExecuteReader();
                        // Each row goes through loadLiquidaciones_Detail, so this procedure's
                        // result must include the Despacho and Carpeta columns as well as the
                        // stored fields.
                        while (dr.Read())
                        {
                            Liquidaciones_Detail obj = loadLiquidaciones_Detail(dr);
                            item.Add(obj);
                        }
                        return item;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->selectByIdHeader");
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
        /// The delete procedure is called with the line's id. The return value is the driver's row
        /// count, or -1 on error.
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
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Liquidaciones_DetailDelete";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->Liquidaciones_DetailDeleteById");
                return -1;
            }

        }

        /// <summary>
        /// Removes all lines of one header in a single call and returns the affected-row count from
        /// ExecuteNonQuery. For example, deleting three lines reports 3, a header with no lines
        /// reports 0, and an error returns -1.
        /// </summary>
        public static int DeleteByHeaderID(int headerID)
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
                        // The brackets are SQL Server identifier quoting around the procedure
                        // name. The other calls pass their names unquoted, and both forms resolve
                        // to a procedure by the same rules.
                        cmd.CommandText = "[sp_Liquidaciones_DetailDeleteByHeaderID]";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Liquidaciones_Header", headerID);
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->Liquidaciones_DeleteByHeaderID");
                return -1;
            }

        }
        /// <summary>
        /// Calls the primary-key procedure with the line's id and maps only the first row. Returns
        /// null when there are no rows and on error.
        /// </summary>
        public static Liquidaciones_Detail selectById(int generadorid)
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
                        cmd.CommandText = "sp_Liquidaciones_DetailLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        // Only the first row is mapped. Any further rows returned by the procedure
                        // are ignored.
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            Liquidaciones_Detail liquidaciones_detail = loadLiquidaciones_Detail(dr);
                            return liquidaciones_detail;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->Liquidaciones_Detail");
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
        /// Returns true when the primary-key procedure yields at least one row and false when it
        /// yields none. A caught error also returns true, so a true that follows an error box does
        /// not show that the line exists.
        /// </summary>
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
                        cmd.CommandText = "sp_Liquidaciones_DetailLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        dr = cmd.ExecuteReader();
                        // No column is read here, so this check works whatever columns the
                        // procedure returns.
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
                MessageBox.Show(ex.Message, "Liquidaciones_DetailDA->Liquidaciones_Detail");
                return true;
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
        /// Builds one entity from the reader's current row; the caller must have called Read and
        /// received true first. A column holding DBNull is skipped, so that property keeps the
        /// value a new Liquidaciones_Detail starts with. Columns are looked up by name, and a
        /// missing column throws, which the calling select method catches before returning null.
        /// </summary>
        public static Liquidaciones_Detail loadLiquidaciones_Detail(SqlDataReader dr)
        {
            Liquidaciones_Detail liquidaciones_detail = new Liquidaciones_Detail();
            if (!Convert.IsDBNull(dr["Generadorid"]))
                liquidaciones_detail.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            // Creadopor and Modificadopor are read here with ToInt32. Convert.ToInt32 throws
            // OverflowException for a value outside the int range and rounds a fractional decimal
            // to the nearest even integer, so 2.5 becomes 2.
            if (!Convert.IsDBNull(dr["Creadopor"]))
                liquidaciones_detail.Creadopor = Convert.ToInt32(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"]))
                liquidaciones_detail.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"]))
                liquidaciones_detail.Modificadopor = Convert.ToInt32(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"]))
                liquidaciones_detail.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["Id_Liquidaciones_Header"]))
                liquidaciones_detail.Id_Liquidaciones_Header = Convert.ToInt32(dr["Id_Liquidaciones_Header"]);
            if (!Convert.IsDBNull(dr["Id_prof_ventas_Header"]))
                liquidaciones_detail.Id_prof_ventas_Header = Convert.ToInt32(dr["Id_prof_ventas_Header"]);
            // Despacho and Carpeta are the two columns read as text. Neither is sent by insert or
            // update, so their values come only from the procedures' result sets.
            if (!Convert.IsDBNull(dr["Despacho"]))
                liquidaciones_detail.Despacho = dr["Despacho"].ToString();
            if (!Convert.IsDBNull(dr["Carpeta"]))
                liquidaciones_detail.Carpeta = dr["Carpeta"].ToString();
            return liquidaciones_detail;
        }
    }
}
