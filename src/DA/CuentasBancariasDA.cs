/*
 * Lists the current company's bank accounts. selectAll runs sp_Cuentas_Bancarias_Sel with
 * Program.IdEmpresa and turns each row into a CuentasBancarias through loadCuentasBancarias, which
 * keeps only the generadorid and CuentaNombre columns.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Alpha.Contable.Complementos.DA
{
    public static class CuentasBancariasDA
    {
        /// <summary>
        /// Returns an empty list when the company has no rows, and null when an exception occurred,
        /// after showing its message. The reader is closed in finally on both paths.
        /// </summary>
        public static List<CuentasBancarias> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<CuentasBancarias> list = new List<CuentasBancarias>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cuentas_Bancarias_Sel";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            CuentasBancarias entity = CuentasBancariasDA.loadCuentasBancarias(dr);
                            list.Add(entity);
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CuentasBancariasDA->SelectAll");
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
        /// Must be called on a positioned row. DBNull in either column leaves that property at its
        /// default, and generadorid is converted to decimal.
        /// </summary>
        public static CuentasBancarias loadCuentasBancarias(SqlDataReader dr)
        {
            CuentasBancarias entity = new CuentasBancarias();
            if (!Convert.IsDBNull(dr["generadorid"]))
                entity.generadorid = Convert.ToDecimal(dr["generadorid"]);
            if (!Convert.IsDBNull(dr["CuentaNombre"]))
                entity.CuentaNombre = dr["CuentaNombre"].ToString();
            return entity;
        }
    }
}
