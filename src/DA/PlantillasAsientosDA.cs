/*
 * Reads and updates entry templates for the current company through two stored procedures, and
 * each call opens and closes its own connection. Sel returns the search rows as an untyped
 * DataTable whose columns come from the procedure. Upd sets the account on one template and stamps
 * it with the current user and local time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public class PlantillasAsientosDA
    {
        public static DataTable Sel()
        {
            using (SqlConnection oSQLConnection = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand oSQLCommand = new SqlCommand("sp_Plantilla_Asientos_Buscador_Sel", oSQLConnection))
                {
                    oSQLConnection.Open();
                    oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    oSQLCommand.Parameters.AddWithValue("@IdEmpresa", Program.IdEmpresa);

                    using (SqlDataAdapter da = new SqlDataAdapter(oSQLCommand))
                    {
                        DataTable dt = new DataTable();
                        // Fill reads every row into memory before the connection closes, so the
                        // table stays usable after return. An empty result gives a table with
                        // columns and no rows.
                        da.Fill(dt);
                        return dt;
                    }
                }
            }
        }

        public static void Upd(decimal generadorId, decimal idCuenta)
        {
            using (SqlConnection oSQLConnection = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand oSQLCommand = new SqlCommand("sp_Plantilla_Asientos_Upd", oSQLConnection))
                {
                    oSQLConnection.Open();
                    oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    oSQLCommand.Parameters.AddWithValue("@generadorid", generadorId);
                    oSQLCommand.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    oSQLCommand.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                    oSQLCommand.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                    oSQLCommand.Parameters.AddWithValue("@IdCuenta", idCuenta);

                    // The affected-row count is discarded, so a generadorId that matches no
                    // template gives no sign to the caller.
                    oSQLCommand.ExecuteNonQuery();
                }
            }
        }
    }
}
