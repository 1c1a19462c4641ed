/*
 * Loads the bank-transfer report for one company and agent by running the
 * sp_Rep_Transferencias_Bancarias stored procedure and turning each returned row into a
 * Transferencias_Bancarias entity. selectAll owns the connection and reader for the whole call and
 * hands each row to loadTransferencias_Bancarias, which copies the nine report columns and skips
 * nulls. Failures are shown in a message box and reach the caller as a null list.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class Transferencias_BancariasDA
    {
        #region Funciones incorporadas por el Generador de Codigo.

        /// <summary>
        /// Funcion: Obtener todas la Transferencias_Bancarias.
        /// </summary>
        /// <returns></returns>
        public static List<Entities.Transferencias_Bancarias> selectAll(int id_Empresa, int id_Agente)
        {
            // Kept outside the try so finally can close it; if ExecuteReader throws, it stays null
            // and the close is skipped.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();

                        List<Entities.Transferencias_Bancarias> list = new List<Entities.Transferencias_Bancarias>();

                        cmd.Connection = conn;

                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Rep_Transferencias_Bancarias";
                        cmd.CommandTimeout = 60;

                        // With CommandType.StoredProcedure the parameters bind by name, so these
                        // names must match the procedure's declared parameters exactly.
                        cmd.Parameters.AddWithValue("@Id_Empresa", id_Empresa);
                        cmd.Parameters.AddWithValue("@Id_Agente", id_Agente);

                        dr = cmd.ExecuteReader();

                        while (dr.Read())
                        {
                            Entities.Transferencias_Bancarias transf = loadTransferencias_Bancarias(dr);

                            list.Add(transf);
                        }

                        // A company and agent with no transfers give an empty list; null means the
                        // call failed and the message was already shown.
                        return list;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Transferencias_BancariasDA->SelectAll");
                return null;
            }
            finally
            {

                if (dr != null)
                    dr.Close();

            }
        }

        /// <summary>
        /// Funcion: Cargar todo Transferencias_Bancarias 
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Entities.Transferencias_Bancarias loadTransferencias_Bancarias( SqlDataReader dr)
        {
            // Each column is copied only when it is not DBNull, so a row whose Rendicion columns
            // are null leaves Rendicion_Ref and Rendicion_fecha at their defaults; every column
            // name must be present in the procedure's result or the indexer throws.
            Entities.Transferencias_Bancarias trans = new Entities.Transferencias_Bancarias();

            if (!Convert.IsDBNull(dr["Persona"]))
                trans.Persona = dr["Persona"].ToString();
            
            if (!Convert.IsDBNull(dr["Banco"]))
                trans.Banco = dr["Banco"].ToString();
            
            if (!Convert.IsDBNull(dr["Numero"]))
                trans.Numero = dr["Numero"].ToString();

            if (!Convert.IsDBNull(dr["Importe"]))
                trans.Importe = Convert.ToDecimal(dr["Importe"]);

            if (!Convert.IsDBNull(dr["Salida_ref"]))
                trans.Salida_ref = dr["Salida_ref"].ToString();

            if (!Convert.IsDBNull(dr["Salida_Fecha"]))
                trans.Salida_Fecha = Convert.ToDateTime(dr["Salida_Fecha"]);

            if (!Convert.IsDBNull(dr["Rendicion_Ref"]))
                trans.Rendicion_Ref = dr["Rendicion_Ref"].ToString();

            if (!Convert.IsDBNull(dr["Rendicion_fecha"]))
                trans.Rendicion_fecha = Convert.ToDateTime(dr["Rendicion_fecha"]);

            if (!Convert.IsDBNull(dr["Observaciones"]))
                trans.Observaciones = dr["Observaciones"].ToString();


            return trans;
        }

        #endregion Funciones incorporadas por el Generador de Codigo.

    }
}
