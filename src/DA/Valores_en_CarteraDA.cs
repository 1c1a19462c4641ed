/*
 * Looks up Valores_en_Cartera records by primary key through
 * sp_Valores_en_CarteraLoadByPrimaryKey. selectById maps the first returned row with
 * loadValores_en_Cartera, while existById runs the same procedure only to see whether any row
 * comes back. Each call opens and closes its own connection from Program.CadenaConeccion, and
 * errors are shown in a message box.
 */
namespace Alpha.Contable.Complementos.DA
{
    using Alpha.Contable.Complementos.Entities;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public static class Valores_en_CarteraDA
    {
        /// <summary>
        /// Returns the entity for the given generadorid, or null when the procedure returns no row
        /// or an error occurs. Only the first row is read, even if more come back.
        /// </summary>
        public static Valores_en_Cartera selectById(decimal generadorid)
        {
            // Kept outside the try so the finally block can close it on every path, including both
            // early returns.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Valores_en_CarteraLoadByPrimaryKey";
                    cmd.CommandTimeout = 300; // 5 Minutos
                    cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        Valores_en_Cartera item = loadValores_en_Cartera(dr);
                        return item;
                    }
                    return null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Valores_en_CarteraDA->Valores_en_Cartera");
                return null;
            }
            finally
            {
                if (dr != null) { dr.Close(); }
            }
        }
        /// <summary>
        /// Returns true when the procedure yields at least one row for the id and false when it
        /// yields none. No column is read, so the answer depends only on whether a row is present.
        /// </summary>
        public static bool existById(decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    cn.Open();
                    cmd.Connection = cn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Valores_en_CarteraLoadByPrimaryKey";
                    cmd.CommandTimeout = 300; // 5 Minutos
                    cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        return true;
                    }
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Valores_en_CarteraDA->Valores_en_Cartera");
                return true;
            }
            finally
            {
                if (dr != null) { dr.Close(); }
            }
        }
        /// <summary>
        /// Maps the current row into a new entity by column name; the caller must have called Read
        /// first. DBNull columns are skipped, leaving the entity's default for that property, and
        /// each named column must be present in the result set or the indexer throws.
        /// </summary>
        public static Valores_en_Cartera loadValores_en_Cartera(SqlDataReader dr)
        {
            Valores_en_Cartera c = new Valores_en_Cartera();
            if (!Convert.IsDBNull(dr["Generadorid"])) { c.Generadorid = Convert.ToDecimal(dr["Generadorid"]); }
            if (!Convert.IsDBNull(dr["Creadopor"])) { c.Creadopor = Convert.ToDecimal(dr["Creadopor"]); }
            if (!Convert.IsDBNull(dr["Creadoel"])) { c.Creadoel = Convert.ToDateTime(dr["Creadoel"]); }
            if (!Convert.IsDBNull(dr["Modificadopor"])) { c.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]); }
            if (!Convert.IsDBNull(dr["Modificadoel"])) { c.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]); }
            if (!Convert.IsDBNull(dr["Id_Empresa"])) { c.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]); }
            if (!Convert.IsDBNull(dr["Id_Banco"])) { c.Id_Banco = Convert.ToDecimal(dr["Id_Banco"]); }
            // Numero is kept as its text form rather than converted to a number.
            if (!Convert.IsDBNull(dr["Numero"])) { c.Numero = dr["Numero"].ToString(); }
            if (!Convert.IsDBNull(dr["Fecha"])) { c.Fecha = Convert.ToDateTime(dr["Fecha"]); }
            if (!Convert.IsDBNull(dr["Id_Moneda"])) { c.Id_Moneda = Convert.ToDecimal(dr["Id_Moneda"]); }
            // Importe is read as decimal, so the stored amount keeps its decimal digits without
            // binary floating-point rounding.
            if (!Convert.IsDBNull(dr["Importe"])) { c.Importe = Convert.ToDecimal(dr["Importe"]); }
            if (!Convert.IsDBNull(dr["Id_Recibido"])) { c.Id_Recibido = Convert.ToDecimal(dr["Id_Recibido"]); }
            if (!Convert.IsDBNull(dr["IdModulo_Recibido"])) { c.IdModulo_Recibido = Convert.ToDecimal(dr["IdModulo_Recibido"]); }
            if (!Convert.IsDBNull(dr["Id_Comp_Recibido"])) { c.Id_Comp_Recibido = Convert.ToDecimal(dr["Id_Comp_Recibido"]); }
            if (!Convert.IsDBNull(dr["Id_Entregado"])) { c.Id_Entregado = Convert.ToDecimal(dr["Id_Entregado"]); }
            if (!Convert.IsDBNull(dr["IdModulo_Entregado"])) { c.IdModulo_Entregado = Convert.ToDecimal(dr["IdModulo_Entregado"]); }
            if (!Convert.IsDBNull(dr["Id_Comp_Entregado"])) { c.Id_Comp_Entregado = Convert.ToDecimal(dr["Id_Comp_Entregado"]); }
            // Estado is read as a decimal here, unlike prof_ventas_header, where it is text.
            if (!Convert.IsDBNull(dr["Estado"])) { c.Estado = Convert.ToDecimal(dr["Estado"]); }
            if (!Convert.IsDBNull(dr["A_La_Orden"])) { c.A_La_Orden = dr["A_La_Orden"].ToString(); }
            return c;
        }

    }
}
