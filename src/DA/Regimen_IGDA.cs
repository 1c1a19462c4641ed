/*
 * Stores, reads and removes Regimen_IG records through stored procedures, and each method opens
 * its own connection. insert, update and DeleteById log the command through
 * General.LogComunicacionSQL before running it. If they hit an exception, they show it in a
 * message box and return -1. selectAll reports errors the same way but returns null, while
 * selectOrdenado lets exceptions reach the caller. loadRegimen_IG maps one reader row to an
 * entity, and selectAll uses it for each row.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public static class Regimen_IGDA
    {
        /// <summary>
        /// Sends every field of the entity, including Generadorid and both creation and
        /// modification stamps, so the caller must fill them first. The command may run for up to
        /// 300 seconds.
        /// </summary>
        public static int insert(Regimen_IG regimen_ig)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        connection.Open();

                        cmd.Connection = connection;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Regimen_IGInsert";
                        cmd.CommandTimeout = 300;

                        cmd.Parameters.AddWithValue("@Generadorid", regimen_ig.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", regimen_ig.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", regimen_ig.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", regimen_ig.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", regimen_ig.Modificadoel);
                        cmd.Parameters.AddWithValue("@Codigo", regimen_ig.Codigo);
                        cmd.Parameters.AddWithValue("@Descripcion", regimen_ig.Descripcion);
                        cmd.Parameters.AddWithValue("@AlicuotaInsC", regimen_ig.AlicuotaInsC);
                        cmd.Parameters.AddWithValue("@AlicuotaNoIns", regimen_ig.AlicuotaNoIns);
                        cmd.Parameters.AddWithValue("@VigenciaDesde", regimen_ig.VigenciaDesde);
                        cmd.Parameters.AddWithValue("@VigenciaHasta", regimen_ig.VigenciaHasta);
                        cmd.Parameters.AddWithValue("@ImporteNoSujetoRet", regimen_ig.ImporteNoSujetoRet);
                        
                        // Captures the procedure's RETURN value. It can only be read after
                        // ExecuteNonQuery, because a return-value parameter is filled when the
                        // command completes.
                        SqlParameter sqlRetval = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        sqlRetval.Direction = ParameterDirection.ReturnValue;

                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();

                        // Positive return values are collapsed to -1, so the caller sees only zero
                        // or a negative number. A procedure returning 7 yields -1, one returning 0
                        // yields 0, and -3 stays -3. A -1 result is therefore the same for a
                        // positive procedure code and a caught exception.
                        if (Convert.ToInt32(sqlRetval.Value) > 0)
                        {
                            return -1;
                        }
                        return Convert.ToInt32(sqlRetval.Value);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions, including connection failures, are shown to the user here rather
                // than thrown, so callers must check for -1.
                MessageBox.Show(e.Message, "Regimen_IGDA->Regimen_IGInsert");
                return -1;
            }
        }

        /// <summary>
        /// Sends the same twelve fields as insert, including Creadopor and Creadoel, and returns
        /// the row count from ExecuteNonQuery, or -1 if an exception was caught.
        /// </summary>
        public static int update(Regimen_IG regimen_ig)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        connection.Open();

                        cmd.Connection = connection;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Regimen_IGUpdate";
                        cmd.CommandTimeout = 300;

                        cmd.Parameters.AddWithValue("@Generadorid", regimen_ig.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", regimen_ig.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", regimen_ig.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", regimen_ig.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", regimen_ig.Modificadoel);
                        cmd.Parameters.AddWithValue("@Codigo", regimen_ig.Codigo);
                        cmd.Parameters.AddWithValue("@Descripcion", regimen_ig.Descripcion);
                        cmd.Parameters.AddWithValue("@AlicuotaInsC", regimen_ig.AlicuotaInsC);
                        cmd.Parameters.AddWithValue("@AlicuotaNoIns", regimen_ig.AlicuotaNoIns);
                        cmd.Parameters.AddWithValue("@VigenciaDesde", regimen_ig.VigenciaDesde);
                        cmd.Parameters.AddWithValue("@VigenciaHasta", regimen_ig.VigenciaHasta);
                        cmd.Parameters.AddWithValue("@ImporteNoSujetoRet", regimen_ig.ImporteNoSujetoRet);

                        General.LogComunicacionSQL(cmd);
                        // The count is whatever the procedure reports; when row counts are
                        // reported, zero means no row matched Generadorid.
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Regimen_IGDA->Regimen_IGUpDate");
                return -1;
            }
        }

        /// <summary>
        /// Unlike the write methods, it has no try/catch, so SQL errors reach the caller. The rows
        /// and their order come from sp_Regimenes_IG_Sel, since no parameters are sent.
        /// </summary>
        public static DataTable selectOrdenado()
        {
            using (SqlConnection oSQLConnection = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand oSQLCommand = new SqlCommand("sp_Regimenes_IG_Sel", oSQLConnection))
                {
                    oSQLConnection.Open();
                    oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    General.LogComunicacionSQL(oSQLCommand);

                    using (SqlDataAdapter da = new SqlDataAdapter(oSQLCommand))
                    {
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
        }

        /// <summary>
        /// Builds one Regimen_IG per row through loadRegimen_IG. An empty result gives an empty
        /// list. Any failure, including a bad column in a single row, gives null after a message
        /// box.
        /// </summary>
        public static List<Regimen_IG> selectAll()
        {
            // The reader is declared outside the try so the finally block can close it on both the
            // normal and the error path.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        connection.Open();

                        List<Regimen_IG> list = new List<Regimen_IG>();

                        cmd.Connection = connection;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Regimen_IGLoadAll";
                        cmd.CommandTimeout = 300;

                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Regimen_IG oRegimen_IG = loadRegimen_IG(dr);
                            list.Add(oRegimen_IG);
                        }
                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Regimen_IGDA->SelectAll");

                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        /// <summary>
        /// Removes the tax regime with the given id through sp_Regimen_IGDelete.
        /// </summary>
        public static int DeleteById(decimal generadorid)
        {
            try
            {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        connection.Open();

                        cmd.Connection = connection;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Regimen_IGDelete";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        General.LogComunicacionSQL(cmd);
                        // Returns the number of rows the procedure reports as removed, so 0 means
                        // no row had that id; -1 comes from the catch block.
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Regimen_IGDA->Regimen_IGDeleteById");
                return -1;
            }
        }

        /// <summary>
        /// Reads the current row by column name and does not advance the reader, so callers must
        /// call Read first. A DBNull column is skipped, and the property keeps the entity's default
        /// value. A column name missing from the result set throws.
        /// </summary>
        public static Regimen_IG loadRegimen_IG(SqlDataReader dr)
        {
            Regimen_IG oRegimen_IG = new Regimen_IG();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                // Generadorid is kept as decimal, matching the decimal parameter of DeleteById.
                oRegimen_IG.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                oRegimen_IG.Creadopor = dr["Creadopor"].ToString();
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                oRegimen_IG.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                oRegimen_IG.Modificadopor = dr["Modificadopor"].ToString();
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                oRegimen_IG.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Codigo"]))
            {
                oRegimen_IG.Codigo = dr["Codigo"].ToString();
            }
            if (!Convert.IsDBNull(dr["Descripcion"]))
            {
                oRegimen_IG.Descripcion = dr["Descripcion"].ToString();
            }
            if (!Convert.IsDBNull(dr["AlicuotaInsC"]))
            {
                oRegimen_IG.AlicuotaInsC = Convert.ToDecimal(dr["AlicuotaInsC"]);
            }
            if (!Convert.IsDBNull(dr["AlicuotaNoIns"]))
            {
                oRegimen_IG.AlicuotaNoIns = Convert.ToDecimal(dr["AlicuotaNoIns"]);
            }
            if (!Convert.IsDBNull(dr["VigenciaDesde"]))
            {
                oRegimen_IG.VigenciaDesde = Convert.ToDateTime(dr["VigenciaDesde"]);
            }
            if (!Convert.IsDBNull(dr["VigenciaHasta"]))
            {
                oRegimen_IG.VigenciaHasta = Convert.ToDateTime(dr["VigenciaHasta"]);
            }
            if (!Convert.IsDBNull(dr["ImporteNoSujetoRet"]))
            {
                oRegimen_IG.ImporteNoSujetoRet = Convert.ToDecimal(dr["ImporteNoSujetoRet"]);
            }

            return oRegimen_IG;
        }
    }
}
