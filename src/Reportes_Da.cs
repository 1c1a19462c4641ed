/*
 * Runs SQL Server stored procedures that fetch report data and that insert or delete third-party
 * sales-cancellation detail rows. Each method opens its own connection from
 * Program.CadenaConeccion, builds a stored-procedure command, hands it to
 * General.LogComunicacionSQL before executing it, and disposes the command and connection on the
 * way out. No state is kept between calls. Any exception is shown to the user in a message box and
 * turned into a sentinel return value instead of propagating.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos
{
    class Reportes_da
    {

        public static DataTable getDatosReporte(string storedProcedure, int generadorid)
        {
            DataTable dt = new DataTable();

            SqlDataAdapter da = null;

            try
            {
                using (SqlConnection conexion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        conexion.Open();
                        com.Connection = conexion;
                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = storedProcedure;
                        com.Parameters.AddWithValue("@generadorid", generadorid);
                        // Report reads get 90 seconds, while the insert and delete procedures
                        // below allow 300.
                        com.CommandTimeout = 90;
                        General.LogComunicacionSQL(com);

                        da = new SqlDataAdapter(com);

                        // Fill adds the first result set's columns and rows to dt; because the
                        // connection is already open, Fill leaves it open and the using block
                        // closes it.
                        da.Fill(dt);

                        return dt;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Reportes->getDatosReporte");
                // Callers must check for null before reading the table.
                return null;
            }
        }

        ////Cancelaciones_Ventas_Detail_Terceros

        public static int insertCancelaciones_Ventas_Detail_Terceros(int TipoDetailTerceros, int Id_Origen)
        {
            try
            {
                using (SqlConnection conexion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        conexion.Open();
                        com.Connection = conexion;

                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "sp_Cancelaciones_Ventas_Detail_Terceros_Ins";
                        com.CommandTimeout = 300;

                        com.Parameters.AddWithValue("@TipoDetailTerceros", TipoDetailTerceros);
                        com.Parameters.AddWithValue("@Id_Origen", Id_Origen);

                        General.LogComunicacionSQL(com);

                        return com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Insert");
                return -1;
            }
        }

        /// <summary>
        /// Same parameters and flow as the insert, but it calls the _Del procedure.
        /// </summary>
        public static int deleteCancelaciones_Ventas_Detail_Terceros(int TipoDetailTerceros, int Id_Origen)
        {
            try
            {
                using (SqlConnection conexion = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        conexion.Open();
                        com.Connection = conexion;

                        com.CommandType = CommandType.StoredProcedure;
                        com.CommandText = "sp_Cancelaciones_Ventas_Detail_Terceros_Del";
                        com.CommandTimeout = 300;

                        com.Parameters.AddWithValue("@TipoDetailTerceros", TipoDetailTerceros);
                        com.Parameters.AddWithValue("@Id_Origen", Id_Origen);

                        General.LogComunicacionSQL(com);

                        return com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Insert");
                return -1;
            }
        }
    }
}
