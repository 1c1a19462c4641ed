/*
 * Runs the database backup procedure and returns the directory that the procedure reports through
 * an output parameter.
 */
using System.Data;
using System.Data.SqlClient;
using System;

namespace Alpha.Contable.Complementos.DA {
    public class BackupDA {
        public static string HacerBackup() {
            using(SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using(SqlCommand cmd = new SqlCommand("sp_Backup_Base_Contable",conn))
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    SqlParameter oParam = new SqlParameter("@Directorio", System.Data.SqlDbType.VarChar, 255);
                    oParam.Direction = ParameterDirection.Output;
                    cmd.Parameters.Add(oParam);
                    cmd.CommandTimeout = 180;

                    cmd.ExecuteNonQuery();

                    return Convert.ToString(oParam.Value);
                }
            }
        }
    }
}
