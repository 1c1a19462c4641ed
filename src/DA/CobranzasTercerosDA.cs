/*
 * Reads, saves and deletes the third-party lines of a collection header through stored procedures,
 * each line holding an item, quantity, price, total, folder and remarks. selectByHeader opens its
 * own connection, maps each row with loadCobranzasTerceros, and marks it unchanged; on any error
 * it shows a message box and returns null. InsUpd and Del run on the caller's open connection and
 * transaction, so several lines can be saved or removed as one unit with the header.
 */
namespace Alpha.Contable.Complementos.DA
{
    using Alpha.Contable.Complementos.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class CobranzasTercerosDA
    {

        /// <summary>
        /// Returns the lines for one header id: an empty list when there are none, or null after an
        /// error has been shown.
        /// </summary>
        public static List<Alpha.Contable.Complementos.Entities.CobranzasTerceros> selectByHeader(int Id_Cobranzas_Header)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<Alpha.Contable.Complementos.Entities.CobranzasTerceros> obj = new List<Alpha.Contable.Complementos.Entities.CobranzasTerceros>();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cobranzas_TercerosLoadByHeader";
                        // The timeout is 300 seconds.
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", Id_Cobranzas_Header);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Alpha.Contable.Complementos.Entities.CobranzasTerceros x = loadCobranzasTerceros(dr);
                            // The loader leaves Estado unset, so loaded lines are marked unchanged
                            // here rather than in the mapper.
                            x.Estado = Estado.SinCambios;
                            obj.Add(x);
                        }
                        return obj;
                    }
                }
            }
            catch (Exception e1)
            {
                MessageBox.Show(e1.Message, "Cobranzas_TercerosDA->selectByHeader");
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
        /// Inserts or updates one line within the caller's transaction, and insUpd tells the
        /// procedure which to do. The agent comes from the header's Id_Agente_Asiento, not from the
        /// line's own Id_Agente, and Total is sent as stored rather than recomputed from Cantidad
        /// and Precio.
        /// </summary>
        public static void InsUpd(decimal insUpd, Alpha.Contable.Complementos.Entities.CobranzasHeader header, Alpha.Contable.Complementos.Entities.CobranzasTerceros tercero, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Cobranzas_Terceros_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", insUpd);
                cmd.Parameters.AddWithValue("@Creadopor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@Modificadopor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Modificadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Agente", header.Id_Agente_Asiento);
                cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", header.Generadorid);
                cmd.Parameters.AddWithValue("@IdItem", tercero.IdItem);
                cmd.Parameters.AddWithValue("@Cantidad", tercero.Cantidad);
                cmd.Parameters.AddWithValue("@Precio", tercero.Precio);
                cmd.Parameters.AddWithValue("@Total", tercero.Total);
                // A null folder or remark is sent as an empty string, so these parameters always
                // carry a string.
                cmd.Parameters.AddWithValue("@Carpeta", tercero.Carpeta ?? "");
                cmd.Parameters.AddWithValue("@Observaciones", tercero.Observaciones ?? "");
                // The timeout is 9000 seconds.
                cmd.CommandTimeout = 9000;
                // The command is logged before it runs, so a failing statement has already been
                // logged.
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes one line by its Generadorid inside the caller's transaction.
        /// </summary>
        public static void Del(decimal id, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Cobranzas_Terceros_Del", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@generadorid", id);
                cmd.CommandTimeout = 9000;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Maps one row onto a CobranzasTerceros entity; each DBNull column leaves its property at
        /// its default. The reader must expose every column named here, including Id_Comp_Header,
        /// which is read back here but not sent by InsUpd.
        /// </summary>
        public static Alpha.Contable.Complementos.Entities.CobranzasTerceros loadCobranzasTerceros(SqlDataReader dr)
        {
            Alpha.Contable.Complementos.Entities.CobranzasTerceros obj = new Alpha.Contable.Complementos.Entities.CobranzasTerceros();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                obj.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                obj.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                obj.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                obj.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                obj.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Id_Agente"]))
            {
                obj.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            }
            if (!Convert.IsDBNull(dr["Id_Cobranzas_Header"]))
            {
                obj.Id_Cobranzas_Header = Convert.ToDecimal(dr["Id_Cobranzas_Header"]);
            }
            if (!Convert.IsDBNull(dr["IdItem"]))
            {
                obj.IdItem = Convert.ToDecimal(dr["IdItem"]);
            }
            if (!Convert.IsDBNull(dr["Cantidad"]))
            {
                obj.Cantidad = Convert.ToDecimal(dr["Cantidad"]);
            }
            if (!Convert.IsDBNull(dr["Precio"]))
            {
                obj.Precio = Convert.ToDecimal(dr["Precio"]);
            }
            if (!Convert.IsDBNull(dr["Total"]))
            {
                obj.Total = Convert.ToDecimal(dr["Total"]);
            }
            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                obj.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["Observaciones"]))
            {
                obj.Observaciones = dr["Observaciones"].ToString();
            }
            if (!Convert.IsDBNull(dr["Id_Comp_Header"]))
            {
                obj.Id_Comp_Header = Convert.ToDecimal(dr["Id_Comp_Header"]);
            }
            return obj;
        }

    }
}
