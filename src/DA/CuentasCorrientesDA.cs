/*
 * Reads current-account balances and movements through three stored procedures, each on its own
 * connection that is opened, used and disposed within the call. Every call scopes the query to
 * Program.IdEmpresa and passes @Full_Access as 1. The company-wide balance and the agent movement
 * list come back as a filled DataTable, while the agent balance is mapped to a single
 * SaldoViewModel. The two table queries pass the command to General.LogComunicacionSQL before
 * executing it; the agent balance query does not.
 */
using Alpha.Contable.Complementos.ViewModels;

using System;
using System.Data;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.DA
{
    public class CuentasCorrientesDA
    {
        /// <summary>
        /// Obtiene el saldo de la Cta. Cte. para la empresa indicada en la configuración.
        /// </summary>
        public static DataTable selectSaldoCuentaCorriente()
        {
            // Returns the balance table for the configured company. The role, the start date and
            // full access are fixed here, and the period ends today, so the caller cannot narrow it.
            using (var cn = new SqlConnection(Program.CadenaConeccion))
            using (var cmd = new SqlCommand("sp_Cuenta_Corriente_Saldo_Periodo_Sel", cn))
            {
                cn.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Rol", 2);
                cmd.Parameters.AddWithValue("@Desde", "01/01/2009");
                // The invariant culture keeps the slashes literal, so the end date is always sent
                // as day/month/year text whatever the machine's regional settings are.
                cmd.Parameters.AddWithValue("@Hasta", DateTime.Today.ToString("dd/MM/yyyy", System.Globalization.CultureInfo.InvariantCulture));
                cmd.Parameters.AddWithValue("@Full_Access", 1);
                // This is 180 seconds instead of the SqlCommand default of 30; a query that runs
                // longer throws a SqlException.
                cmd.CommandTimeout = 180;
                General.LogComunicacionSQL(cmd);

                using (var da = new SqlDataAdapter(cmd))
                {
                    DataTable tb = new DataTable();
                    // The connection is already open, so Fill leaves it open. The table gets one
                    // column per result column and is empty, not null, when no rows come back.
                    da.Fill(tb);
                    return tb;
                }
            }
        }

        /// <summary>
        /// Obtiene el saldo de la Cta. Cte. del Agente especificado para la empresa indicada en la configuración.
        /// </summary>
        public static SaldoViewModel selectSaldoCuentaCorrienteAgente(decimal IdAgente, DateTime Desde, DateTime Hasta, int IdModulo = 0)
        {
            using (var cn = new SqlConnection(Program.CadenaConeccion))
            using (var cmd = new SqlCommand("sp_Cuenta_Corriente_Agente_Saldo_Periodo_Sel", cn))
            {
                cn.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Agente_Asiento", IdAgente);
                // ToString without a culture replaces each slash with the current culture's date
                // separator, unlike the invariant formatting in selectSaldoCuentaCorriente.
                cmd.Parameters.AddWithValue("@Desde", Desde.ToString("dd/MM/yyyy"));
                cmd.Parameters.AddWithValue("@Hasta", Hasta.ToString("dd/MM/yyyy"));
                cmd.Parameters.AddWithValue("@Full_Access", 1);
                cmd.Parameters.AddWithValue("@IdModulo", IdModulo);
                cmd.CommandTimeout = 180;

                using (var dr = cmd.ExecuteReader())
                {
                    // Only the first row is read and any further rows are ignored. Null is
                    // returned when the procedure yields no rows. Convert.ToDecimal throws
                    // InvalidCastException if any of the four columns holds DBNull.
                    if (dr.Read())
                    {
                        SaldoViewModel obj = new SaldoViewModel()
                        {
                            SaldoAnterior = Convert.ToDecimal(dr["Saldo_Anterior"]),
                            SaldoPosterior = Convert.ToDecimal(dr["Saldo_Posterior"]),
                            SaldoPeriodo = Convert.ToDecimal(dr["Saldo_Periodo"]),
                            SaldoTotal = Convert.ToDecimal(dr["Saldo_Total"])
                        };

                        return obj;
                    }

                    return null;
                }
            }
        }

        public static DataTable selectCuentaCorrientePeriodo(decimal IdAgente, DateTime Desde, DateTime Hasta, bool soloAdeudados, bool IncluirComprobantesTotalCero, bool IncluirAnticiposSinFacturar, int IdModulo = 0)
        {
            using (var cn = new SqlConnection(Program.CadenaConeccion))
            using (var cmd = new SqlCommand("sp_Cuenta_Corriente_Periodo_Sel", cn))
            {
                cn.Open();
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Agente_Asiento", IdAgente);
                cmd.Parameters.AddWithValue("@Desde", Desde.ToString("dd/MM/yyyy"));
                cmd.Parameters.AddWithValue("@Hasta", Hasta.ToString("dd/MM/yyyy"));
                cmd.Parameters.AddWithValue("@Full_Access", 1);
                cmd.Parameters.AddWithValue("@IdModulo", IdModulo);
                // The three flags are sent as 1 or 0. For example, soloAdeudados = true with
                // IncluirComprobantesTotalCero = false gives @Solo_Adeudados = 1 and
                // @Incluir_Comprobantes_Total_Cero = 0.
                cmd.Parameters.AddWithValue("@Solo_Adeudados", soloAdeudados ? 1 : 0);
                cmd.Parameters.AddWithValue("@Incluir_Comprobantes_Total_Cero", IncluirComprobantesTotalCero ? 1 : 0);
                cmd.Parameters.AddWithValue("@Incluir_Anticipos_Carpetas_Sin_Facturar", IncluirAnticiposSinFacturar ? 1 : 0);
                // This is always sent as 0; the method offers no argument to change it.
                cmd.Parameters.AddWithValue("@Incluir_Anticipos_Detalle_Imputaciones",  0);
                cmd.CommandTimeout = 180;
                General.LogComunicacionSQL(cmd);

                using (var da = new SqlDataAdapter(cmd))
                {
                    DataTable tb = new DataTable();
                    da.Fill(tb);
                    return tb;
                }
            }
        }
    }
}
