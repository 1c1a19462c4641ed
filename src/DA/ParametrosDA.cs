/*
 * Loads the settings row for the current company (Program.IdEmpresa) from sp_Parametros_Sel and
 * maps it to a Parametros object. Sel opens the connection, runs the procedure, moves the reader
 * to the first row and passes it to loadParametros. loadParametros copies three optional columns
 * and an OAuth company id, which defaults to -1.
 */
using System;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.DA
{
    public class ParametrosDA
    {
        public static Parametros Sel()
        {
            using (var oSQLConnection = new SqlConnection(Program.CadenaConeccion))
            {
                using (var oSQLCommand = new SqlCommand("sp_Parametros_Sel", oSQLConnection))
                {
                    oSQLConnection.Open();
                    oSQLCommand.CommandType = System.Data.CommandType.StoredProcedure;

                    oSQLCommand.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);

                    using (SqlDataReader dr = oSQLCommand.ExecuteReader())
                    {
                        // With no row for the company, the first column access in loadParametros
                        // throws, so callers get an exception rather than a default object.
                        dr.Read();

                        return loadParametros(dr);
                    }
                }
            }
        }
        
        private static Parametros loadParametros(SqlDataReader dr)
        {
            Parametros oParametros = new Parametros();

            if (!Convert.IsDBNull(dr["Id_Cliente_Privenex"]))
            {
                oParametros.IdClienteAlpha = Convert.ToInt32(dr["Id_Cliente_Privenex"]);
            }
            else
            {
                oParametros.IdClienteAlpha = -1;    // Cliente privenex sin asignar (no es cliente de privenex)
            }

            // A null in this column or the next leaves the property unset, unlike the client id,
            // which gets an explicit -1.
            if (!Convert.IsDBNull(dr["TipServicioHabitualProveedor"]))
            {
                oParametros.TipoServicioHabitualProveedor = Convert.ToInt32(dr["TipServicioHabitualProveedor"]);
            }

            if (!Convert.IsDBNull(dr["Calculo_Automatico_Imp_Cheque"]))
            {
                oParametros.CalculoAutomaticoImpCheque = Convert.ToInt32(dr["Calculo_Automatico_Imp_Cheque"]);
            }

            // The OAuth column is read only when the row has more than 49 columns, because asking
            // a reader for a column name it lacks throws. With 49 or fewer columns, or a null
            // value, IdEmpresaOAuth is -1.
            if (dr.FieldCount > 49)
            {
                if (!Convert.IsDBNull(dr["Id_Empresa_OAuth"]))
                {
                    oParametros.IdEmpresaOAuth = Convert.ToInt32(dr["Id_Empresa_OAuth"]);
                }
                else
                {
                    oParametros.IdEmpresaOAuth = -1;
                }
            }
            else
            {
                oParametros.IdEmpresaOAuth = -1;
            }

            return oParametros;
        }
    }
}
