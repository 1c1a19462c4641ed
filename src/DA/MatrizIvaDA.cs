/*
 * Reads rows from sp_tc_MatrizIva_Sel into MatrizIva objects, each holding a Mes label with
 * IvaDebito and IvaCredito amounts. selectAll opens its own connection with a 60-second timeout,
 * maps each row through loadMatrizIva, and returns null after showing a message box on any error.
 */
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System;

namespace Alpha.Contable.Complementos.DA
{
    public static class MatrizIvaDA
    {
        #region SelectAll

        /// <summary>
        /// Rows keep the order in which the procedure returns them, since nothing here sorts by
        /// Mes. An empty list means no rows, and null means an exception was caught.
        /// </summary>
        public static List<MatrizIva> selectAll()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<MatrizIva> lMatrizIva = new List<MatrizIva>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_tc_MatrizIva_Sel";
                        cmd.CommandTimeout = 60;
                        // Ejecuto la query
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            MatrizIva oMatrizIva = loadMatrizIva(dr);
                            lMatrizIva.Add(oMatrizIva);
                        }
                        return lMatrizIva;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "MatrizIvaDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion

        /// <summary>
        /// Mes goes through Convert.ToString, so a numeric or date column becomes text instead of
        /// being rejected. The two amounts use ToDecimal, and a DBNull in any column leaves that
        /// property at its default.
        /// </summary>
        public static MatrizIva loadMatrizIva(SqlDataReader dr)
        {
            MatrizIva oMatrizIva = new MatrizIva();
            if (!Convert.IsDBNull(dr["Mes"]))
            {
                oMatrizIva.Mes = Convert.ToString(dr["Mes"]);
            }
            if (!Convert.IsDBNull(dr["IvaDebito"]))
            {
                oMatrizIva.IvaDebito = Convert.ToDecimal(dr["IvaDebito"]);
            }
            if (!Convert.IsDBNull(dr["IvaCredito"]))
            {
                oMatrizIva.IvaCredito = Convert.ToDecimal(dr["IvaCredito"]);
            }

            return oMatrizIva;
        }
    }
}
