/*
 * Runs the server-side registry import for withholdings through a stored procedure with the
 * current company id, logging the command before executing it and returning the server's row
 * count.
 */
using Alpha.Contable.Complementos.Entities;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace Alpha.Contable.Complementos.DA
{
    public class IBrutos_Grupos_Retenciones
    {
        /// <summary>
        /// Importa datos del PADRÓN DE ARBA (retenciones)
        /// </summary>
        /// <returns>Cantidad de filas afectadas</returns>
        public static Int32 ImportarPadronARBA()
        {
            using (var conexion = new SqlConnection(Program.CadenaConeccion))
            {
                using (var command = new SqlCommand("sp_PadronArbaRet_Ins", conexion))
                {
                    conexion.Open();
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    // 180 seconds replaces the 30-second ADO.NET default for this import.
                    command.CommandTimeout = 180;

                    // LOG Comunicacion SQL
                    General.LogComunicacionSQL(command);

                    return command.ExecuteNonQuery();
                }
            }
        }
    }
}
