/*
 * Loads the company's configured associated-account ids from sp_CuentasAsociadasConfiguradas_Todas
 * into a single entity. selectTodos runs the procedure for the given company and passes the first
 * row to loadCuentasAsociadasConfiguradas, which copies four integer columns.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Alpha.Contable.Complementos
{
    public static class CuentasAsociadasConfiguradasDA
    {
        /// <summary>
        /// Only the first row is read, and any extra rows are ignored. Null comes back both when
        /// the procedure returns no rows and when an exception was shown in a message box, so
        /// callers cannot tell the two apart from the result.
        /// </summary>
        public static CuentasAsociadasConfiguradas selectTodos(int IdEmpresa)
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
                        cmd.CommandText = "sp_CuentasAsociadasConfiguradas_Todas";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@IdEmpresa", IdEmpresa);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            CuentasAsociadasConfiguradas entity = CuentasAsociadasConfiguradasDA.loadCuentasAsociadasConfiguradas(dr);
                            return entity;
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CuentasAsociadasConfiguradasDA->CuentasAsociadasConfiguradas");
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
        /// Expects the reader to be positioned on a row. Each of the four Id_CuentaAsociada columns
        /// is copied through Convert.ToInt32 when it is not DBNull. A DBNull leaves that property
        /// at the entity's default, so if only slots 1 and 3 hold values, only those two properties
        /// are filled.
        /// </summary>
        public static CuentasAsociadasConfiguradas loadCuentasAsociadasConfiguradas(SqlDataReader dr)
        {
            CuentasAsociadasConfiguradas entity = new CuentasAsociadasConfiguradas();
            if (!Convert.IsDBNull(dr["Id_CuentaAsociada_1"]))
                entity.Id_CuentaAsociada_1 = Convert.ToInt32(dr["Id_CuentaAsociada_1"]);
            if (!Convert.IsDBNull(dr["Id_CuentaAsociada_2"]))
                entity.Id_CuentaAsociada_2 = Convert.ToInt32(dr["Id_CuentaAsociada_2"]);
            if (!Convert.IsDBNull(dr["Id_CuentaAsociada_3"]))
                entity.Id_CuentaAsociada_3 = Convert.ToInt32(dr["Id_CuentaAsociada_3"]);
            if (!Convert.IsDBNull(dr["Id_CuentaAsociada_4"]))
                entity.Id_CuentaAsociada_4 = Convert.ToInt32(dr["Id_CuentaAsociada_4"]);
            return entity;
        }
    }
}
