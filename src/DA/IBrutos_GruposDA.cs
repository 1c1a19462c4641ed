/*
 * Runs the server-side import of two tax registries through stored procedures, one method per
 * registry, with the current company id as the only parameter. Each method opens its own
 * connection, allows the command 280 seconds, logs it through General.LogComunicacionSQL and then
 * executes it.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public class IBrutos_GruposDA
    {
        /// <summary>
        /// Importa datos del PADRÓN DE ARBA (percepciones)
        /// </summary>
        /// <returns>Cantidad de filas afectadas</returns>
        public static Int32 ImportarPadronARBA()
        {
            using (var conexion = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_PadronArbaPer_Ins", conexion))
                {
                    conexion.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    // 280 seconds replaces the 30-second ADO.NET default, so long imports are not
                    // cut off early.
                    command.CommandTimeout = 280;

                    // LOG Comunicacion SQL
                    General.LogComunicacionSQL(command);

                    // Logging happens before execution, so the command is logged even when it
                    // fails. The count is what the server reports and can be -1 if the procedure
                    // suppresses row counts.
                    return command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Importa datos del PADRÓN DE AGIP
        /// </summary>
        /// <returns>Cantidad de filas afectadas</returns>
        public static Int32 ImportarPadronAGIP()
        {
            using (var conexion = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_PadronAGipPerRet_Ins", conexion))
                {
                    conexion.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    command.CommandTimeout = 280;

                    // LOG Comunicacion SQL
                    General.LogComunicacionSQL(command);

                    return command.ExecuteNonQuery();
                }
            }
        }
    }
}
