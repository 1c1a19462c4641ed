using System;
using System.Data;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// Data access for the headers of invoices and pro-formas, and the numbering of vouchers.
    /// </summary>
    public static class Ventas_HeaderDA
    {
        /// <summary>
        /// The number the next voucher of this type, letter and branch will take, read from its book
        /// without reserving it.
        /// </summary>
        public static string NumeroFactura(decimal IdTipoComprobante, string Letra, string Sucursal, bool esProforma)
        {
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand("sp_Talonarios_Sel", connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                SqlParameter numero = command.Parameters.Add("@Numero", SqlDbType.Decimal);
                numero.Direction = ParameterDirection.Output;
                SqlParameter numeroFiscal = command.Parameters.Add("@NumeroFiscal", SqlDbType.VarChar, 50);
                numeroFiscal.Direction = ParameterDirection.Output;
                command.Parameters.AddWithValue("@IdPort", Program.IdEmpresa);
                command.Parameters.AddWithValue("@IdComprobante", IdTipoComprobante);
                command.Parameters.AddWithValue("@Letra", Letra);
                command.Parameters.AddWithValue("@Sucursal", Convert.ToDecimal(Sucursal).ToString());
                General.LogComunicacionSQL(command);
                command.ExecuteNonQuery();
                return Convert.ToDecimal(numero.Value).ToString();
            }
        }
    }
}
