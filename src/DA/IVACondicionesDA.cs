/*
 * Loads IVACondiciones rows from sp_IVACondiciones_Sel and maps each one with loadIVACondiciones.
 * sel opens its own connection from Program.CadenaConeccion with a 90-second timeout, closes the
 * reader in finally and disposes the connection through using. Any error is shown in a message box
 * and turns into a null result, so null means failure while an empty list means the procedure
 * returned no rows.
 */
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System;

namespace Alpha.Contable.Complementos.DA
{
    public static class IVACondicionesDA
    {
        #region ParseToEntities

        /// <summary>
        /// The reader is closed in finally, and the command and connection are disposed by using,
        /// even on the early return inside the loop's scope.
        /// </summary>
        public static List<IVACondiciones> sel()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<IVACondiciones> lIVACondiciones = new List<IVACondiciones>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_IVACondiciones_Sel";
                        // A shorter timeout than the 300 seconds used elsewhere in these classes:
                        // a procedure running past 90 seconds throws and sel returns null.
                        cmd.CommandTimeout = 90;
                        // Ejecuto la query
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            IVACondiciones oIVACondiciones = loadIVACondiciones(dr);
                            lIVACondiciones.Add(oIVACondiciones);
                        }
                        return lIVACondiciones;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "IVACondicionesDA->Sel");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion

               /// <summary>
               /// Reads ten named columns from the current row. Each DBNull leaves that property at
               /// its default, and a column missing from the result set throws, which sel's catch
               /// turns into a null list.
               /// </summary>
               public static IVACondiciones loadIVACondiciones(SqlDataReader dr)
        {
        	    IVACondiciones oIVACondiciones = new IVACondiciones();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                oIVACondiciones.Generadorid  = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                oIVACondiciones.Creadopor  = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                oIVACondiciones.Creadoel  = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                oIVACondiciones.Modificadopor  = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                oIVACondiciones.Modificadoel  = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["CodigoId"]))
            {
                // The numeric codes, including CodigoAfip below, are read as decimal, so any SQL
                // numeric column converts without narrowing.
                oIVACondiciones.CodigoId  = Convert.ToDecimal(dr["CodigoId"]);
            }
            if (!Convert.IsDBNull(dr["Condicion"]))
            {
                oIVACondiciones.Condicion  = dr["Condicion"].ToString();
            }
            if (!Convert.IsDBNull(dr["Comprobante_Prov"]))
            {
                oIVACondiciones.Comprobante_Prov  = dr["Comprobante_Prov"].ToString();
            }
            if (!Convert.IsDBNull(dr["Comprobante_Cli"]))
            {
                oIVACondiciones.Comprobante_Cli  = dr["Comprobante_Cli"].ToString();
            }
            
                if (!Convert.IsDBNull(dr["CodigoAfip"]))
            {
                oIVACondiciones.CodigoAfip = Convert.ToDecimal(dr["CodigoAfip"]);
            }
            
            return oIVACondiciones;
        }

    }
}
