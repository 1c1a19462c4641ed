/*
 * Asks the database behind Program.CadenaConeccion, through sp_ExisteBase, whether a database
 * named AlphaSeguimiento exists, and reports the answer as a bool.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Alpha.Contable.Complementos.Entities;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// This class holds methods for Seguimiento.
    /// </summary>
    public static class SeguimientoDA
    {
        public static bool ExisteBase()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_ExisteBase";
                        cmd.CommandTimeout = 300;
                        // The database name is fixed here, so callers cannot ask about any other
                        // name.
                        cmd.Parameters.AddWithValue("@Databasename", "AlphaSeguimiento");

                        dr = cmd.ExecuteReader();
                        if (dr.Read()) 
                        {
                            // Only the first row is read, and the test is on text. An Existe value
                            // that renders as "1" gives true; anything else, such as "True" from a
                            // bit column, gives false.
                            if (dr["Existe"].ToString() == "1") 
                            { return true; }
                            else 
                            { return false; }
                        }
                        else 
                        { 
                            return false; 
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure also yields false after the message box, so false alone does not
                // separate a missing database from an error.
                MessageBox.Show(ex.Message, "SeguimientoPresupuestoDA->SeguimientoPresupuesto");
                return false;
            }
            finally
            {
                //close datareader
                if (dr != null)
                {
                    dr.Close();
                }
            }

        }
        
    }
}
