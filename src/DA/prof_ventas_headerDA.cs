/*
 * Lists prof_ventas_header rows for one agent through sp_Prof_Ventas_Header_Buscar_Net. selectAll
 * opens its own connection, runs the procedure and passes each row to loadprof_ventas_header. An
 * error shows a message box and returns null, while no matching rows returns an empty list.
 */
namespace Alpha.Contable.Complementos.DA
{
    using Alpha.Contable.Complementos.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class prof_ventas_headerDA
    {
        /// <summary>
        /// Id_Agente_Asiento is always sent and has no null option, so every call filters by an
        /// agent id.
        /// </summary>
        public static List<prof_ventas_header> selectAll(int Id_Agente_Asiento)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    List<prof_ventas_header> pf = new List<prof_ventas_header>();
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Prof_Ventas_Header_Buscar_Net";
                    cmd.CommandTimeout = 300; // 5 Minutos
                    cmd.Parameters.AddWithValue("@Id_Agente_Asiento", Id_Agente_Asiento);
                    // The reader goes into the outer variable so the finally block can close it
                    // even when mapping a row throws.
                    dr = cmd.ExecuteReader();

                    while (dr.Read())
                    {
                        prof_ventas_header item = loadprof_ventas_header(dr);
                        pf.Add(item);
                    }
                    return pf;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "prof_ventas_headerDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null) { dr.Close(); }
            }
        }

        /// <summary>
        /// Maps the current row into a new entity; the caller must have called Read first, and
        /// DBNull columns are skipped, keeping the entity default.
        /// </summary>
        public static prof_ventas_header loadprof_ventas_header(SqlDataReader dr)
        {
            prof_ventas_header c = new prof_ventas_header();
            // Generadorid and N_Comprobante go through Convert.ToInt32.
            if (!Convert.IsDBNull(dr["Generadorid"])) { c.Generadorid = Convert.ToInt32(dr["Generadorid"]); }
            if (!Convert.IsDBNull(dr["Carpeta"])) { c.Carpeta = dr["Carpeta"].ToString(); }
            if (!Convert.IsDBNull(dr["IDN_DESPACHO"])) { c.IDN_DESPACHO = dr["IDN_DESPACHO"].ToString(); }
            // If the stored value has a fraction, Convert.ToInt32 rounds it to the nearest integer
            // with ties to even, so 12.5 becomes 12 and 13.5 becomes 14; a value beyond the Int32
            // range throws OverflowException, which selectAll reports and turns into null.
            if (!Convert.IsDBNull(dr["N_Comprobante"])) { c.N_Comprobante = Convert.ToInt32(dr["N_Comprobante"]); }
            if (!Convert.IsDBNull(dr["F_Comprobante"])) { c.F_Comprobante = Convert.ToDateTime(dr["F_Comprobante"]); }
            if (!Convert.IsDBNull(dr["Observaciones"])) { c.Observaciones = dr["Observaciones"].ToString(); }
            // Estado comes back as text here, so any test on it is a string comparison.
            if (!Convert.IsDBNull(dr["Estado"])) { c.Estado = dr["Estado"].ToString(); }
            return c;
        }
    }
}
