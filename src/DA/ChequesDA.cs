/*
 * Runs stored procedures that register a rejected cheque and that list a company's cheques for one
 * agent, each method on its own connection from Program.CadenaConeccion. ChequeRechazadoControl
 * finds a cheque by number and bank and returns its value id as a decimal, the same type
 * ChequeRechazadoAsientoIns takes as its idValor input. Those two methods take the company and
 * user ids from Program and let exceptions reach the caller. The three list readers map each row
 * through loadCheques, while SelectTodos fills a DataTable; these four show any error in a message
 * box and return null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class ChequesDA
    {
        /// <summary>
        /// Has no try/catch, so a SQL error propagates to the caller instead of showing a message
        /// box.
        /// </summary>
        public static void ChequeRechazadoAsientoIns(decimal idValor, bool deshacerCobros, bool generarDebito)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand comm = new SqlCommand("sp_Cheque_Rechazado_Asiento_Ins", conn))
            {
                conn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                comm.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                comm.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                // DateTime.Now is read separately for each of the three timestamps, so they can
                // differ by a few ticks.
                comm.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                comm.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                comm.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                comm.Parameters.AddWithValue("@Id_Valor", idValor);
                comm.Parameters.AddWithValue("@FechaAsiento", DateTime.Now);
                // Both flags are sent as decimals: 1.0 for true and 0.0 for false.
                comm.Parameters.AddWithValue("@DesHacerCobros", (deshacerCobros) ? 1.0m : 0.0m);
                comm.Parameters.AddWithValue("@GenerarDebitoCCCliente", (generarDebito) ? 1.0m : 0.0m);
                comm.ExecuteNonQuery();
            }
        }

        public static bool ChequeRechazadoControl(out string control, out decimal idValor, string nroCheque, decimal idBanco)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand comm = new SqlCommand("sp_Cheque_Rechazado_Control", conn))
            {
                conn.Open();
                comm.CommandType = CommandType.StoredProcedure;
                // An output parameter needs an explicit type, and the VarChar one also needs a
                // size. The value of 255 caps how much text the procedure can send back.
                SqlParameter control_sql = new SqlParameter("@Control", SqlDbType.VarChar, 255);
                control_sql.Direction = ParameterDirection.Output;
                comm.Parameters.Add(control_sql);
                SqlParameter idValor_sql = new SqlParameter("@Id_Valor", SqlDbType.Decimal);
                idValor_sql.Direction = ParameterDirection.Output;
                comm.Parameters.Add(idValor_sql);
                comm.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                // A null number is sent as an empty string, so @Numero always carries a value.
                comm.Parameters.AddWithValue("@Numero", nroCheque ?? "");
                comm.Parameters.AddWithValue("@Id_Banco", idBanco);
                comm.ExecuteNonQuery();
                // Output values are available only after ExecuteNonQuery. Convert.ToString turns a
                // NULL @Control into an empty string, but Convert.ToDecimal throws on a NULL
                // @Id_Valor, and that exception reaches the caller.
                control = Convert.ToString(control_sql.Value);
                idValor = Convert.ToDecimal(idValor_sql.Value);
                return (string.IsNullOrEmpty(control) && idValor != 0m);
            }
        }


        /// <summary>
        /// Lists the cheques for one company and agent returned by sp_Rep_Cheques_entregados,
        /// mapping each row with loadCheques. Returns an empty list when there are no rows and null
        /// after an error has been shown.
        /// </summary>
        public static List<Cheques> SelectEntregados(int Id_Empresa, int Id_Agente)
        {
            // Kept outside the try so the finally block can close the reader even when mapping a
            // row throws.
            SqlDataReader dr = null;
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand comm = new SqlCommand())
                {
                    conn.Open();

                    List<Cheques> beanCollection = new List<Cheques>();
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "sp_Rep_Cheques_entregados";
                    comm.CommandTimeout = 200;
                    comm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                    comm.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                    dr = comm.ExecuteReader();

                    while (dr.Read())
                    {
                        Cheques bean = loadCheques(dr);
                        beanCollection.Add(bean);
                    }
                    return beanCollection;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ChequesDA->SelectAll");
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
        /// Follows the same flow as SelectEntregados against sp_Rep_Cheques_Propios_Rechazados,
        /// with a 600-second timeout. That procedure must return every column loadCheques reads.
        /// </summary>
        public static List<Cheques> SelectRechazados(int Id_Empresa, int Id_Agente)
        {
            SqlDataReader dr = null;
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand comm = new SqlCommand())
                {
                    conn.Open();

                    List<Cheques> beanCollection = new List<Cheques>();
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "sp_Rep_Cheques_Propios_Rechazados";
                    comm.CommandTimeout = 600;
                    comm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                    comm.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                    dr = comm.ExecuteReader();

                    while (dr.Read())
                    {
                        Cheques bean = loadCheques(dr);
                        beanCollection.Add(bean);
                    }
                    return beanCollection;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ChequesDA->SelectAll");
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
        /// Follows the same flow against sp_Rep_Cheques_Propios_Anulados, with a 200-second timeout
        /// and the same column requirement set by loadCheques.
        /// </summary>
        public static List<Cheques> PropiosAnuladosSelect(int Id_Empresa, int Id_Agente)
        {
            SqlDataReader dr = null;
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand comm = new SqlCommand())
                {
                    conn.Open();

                    List<Cheques> beanCollection = new List<Cheques>();
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "sp_Rep_Cheques_Propios_Anulados";
                    comm.CommandTimeout = 200;
                    comm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                    comm.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                    dr = comm.ExecuteReader();

                    while (dr.Read())
                    {
                        Cheques bean = loadCheques(dr);
                        beanCollection.Add(bean);
                    }
                    return beanCollection;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ChequesDA->PropiosAnuladosSelect");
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
        /// Returns the raw result of sp_Rep_Cheques_Propios_Todos as a DataTable rather than as
        /// entities. Its columns are whatever the procedure returns, and loadCheques is not
        /// involved. Returns null after an error is shown.
        /// </summary>
        public static DataTable SelectTodos(int Id_Empresa, int Id_Agente)
        {
            DataTable tbl = new DataTable();
            SqlDataAdapter dr = null;
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand comm = new SqlCommand())
                {
                    conn.Open();

                    List<Cheques> beanCollection = new List<Cheques>();
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "sp_Rep_Cheques_Propios_Todos";
                    // A timeout of 0 makes the command wait with no time limit.
                    comm.CommandTimeout = 0;
                    comm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                    comm.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                    General.LogComunicacionSQL(comm);
                    dr = new SqlDataAdapter(comm);
                    // Fill uses the connection that is already open and leaves it open. The using
                    // blocks close the connection after the table is returned.
                    dr.Fill(tbl);
                    return tbl;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ChequesDA->SelectAll");
                return null;
            }
        }


      

        /// <summary>
        /// Maps the current reader row to a Cheques entity. The reader must be positioned on a row
        /// and must expose every named column, or the indexer throws. NULL columns are skipped and
        /// keep the entity's initial values. Text columns are copied with ToString and dates with
        /// Convert.ToDateTime.
        /// </summary>
        public static Cheques loadCheques(SqlDataReader dr)
        {
            Cheques list = new Cheques();


            if (!Convert.IsDBNull(dr["Persona"]))
            {
                list.Persona = dr["Persona"].ToString();
            }

            if (!Convert.IsDBNull(dr["Banco"]))
            {
                list.Banco = dr["Banco"].ToString();
            }

            if (!Convert.IsDBNull(dr["Numero_Cheque"]))
            {
                list.Numero_Cheque = dr["Numero_Cheque"].ToString();
            }
            // Importe goes through Convert.ToDecimal, which accepts any numeric column type.
            if (!Convert.IsDBNull(dr["Importe"]))
            {
                list.Importe = Convert.ToDecimal(dr["Importe"]);
            }

            if (!Convert.IsDBNull(dr["Salida_ref"]))
            {
                list.Salida_ref = dr["Salida_ref"].ToString();
            }

            if (!Convert.IsDBNull(dr["Salida_Fecha"]))
            {
                list.Salida_Fecha = Convert.ToDateTime(dr["Salida_Fecha"]);
            }

            if (!Convert.IsDBNull(dr["Rendicion_Ref"]))
            {
                list.Rendicion_Ref = dr["Rendicion_Ref"].ToString();
            }
            if (!Convert.IsDBNull(dr["Rendicion_fecha"]))
            {
                list.Rendicion_fecha = Convert.ToDateTime(dr["Rendicion_fecha"]);
            }

            if (!Convert.IsDBNull(dr["Observaciones"]))
            {
                list.Observaciones = dr["Observaciones"].ToString();
            }

            if (!Convert.IsDBNull(dr["Estado"]))
            {
                list.Estado = dr["Estado"].ToString();
            }

            return list;

        }
    }
}
