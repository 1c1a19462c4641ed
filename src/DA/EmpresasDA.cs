/*
 * Reads Empresas rows through stored procedures and maps each row with loadEmpresas. selectBy and
 * selectById both call sp_Empresas_Buscar with a generadorid: selectBy keeps every row and
 * selectById keeps only the first. selectAll calls sp_EmpresasLoadAll with no parameters. Each
 * method opens its own connection from Program.CadenaConeccion, closes the reader in finally and
 * disposes the connection and command through using. On any exception the message appears in a
 * message box and the method returns null, so null means failure, unlike an empty list, which
 * means no rows matched.
 */
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System;

namespace Alpha.Contable.Complementos.DA
{
    public static class EmpresasDA
    {
        #region ParseToEntities

        /// <summary>
        /// Returns a list of every row the procedure yields for the given generadorid. The list is
        /// empty when nothing matches.
        /// </summary>
        public static List<Empresas> selectBy(int generadorid)
        {

            // Declared outside try so that finally can reach it. It is still null if the failure
            // happens before ExecuteReader, which is why finally checks for null before closing.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<Empresas> lEmpresas = new List<Empresas>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Empresas_Buscar";
                        // After 300 seconds the command throws, which lands in the catch branch
                        // and yields null.
                        cmd.CommandTimeout = 300;
                        // Parametro
                        cmd.Parameters.AddWithValue("@generadorid", generadorid);
                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        // Read moves to the next row and returns false at the end, so a result
                        // with no rows skips the loop and returns the empty list.
                        while (dr.Read())
                        {
                            Empresas oEmpresas = loadEmpresas(dr);
                            lEmpresas.Add(oEmpresas);
                        }
                        // Returning from inside the using blocks still runs finally to close the
                        // reader, then disposes the command and the connection.
                        return lEmpresas;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EmpresasDA->SelectBy");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        /// <summary>
        /// Same pattern as selectBy, but the procedure gets no filter parameter.
        /// </summary>
        public static List<Empresas> selectAll()
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        List<Empresas> lEmpresas = new List<Empresas>();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_EmpresasLoadAll";
                        cmd.CommandTimeout = 300;
                        // Ejecuto la query
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Empresas oEmpresas = loadEmpresas(dr);
                            lEmpresas.Add(oEmpresas);
                        }
                        return lEmpresas;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EmpresasDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        #endregion
        #region selectById

        /// <summary>
        /// Runs the same procedure as selectBy but reads only the first row, and any further rows
        /// are ignored. It returns null both when no row comes back and when an exception is
        /// caught, so null alone does not tell the two apart.
        /// </summary>
        public static Empresas selectById(int generadorid)
        {

            SqlDataReader dr = null;
            try
            {
                using (SqlConnection oCon = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        oCon.Open();
                        cmd.Connection = oCon;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Empresas_Buscar";
                        cmd.CommandTimeout = 300;
                        // Parametros
                        cmd.Parameters.AddWithValue("@generadorid", generadorid);
                        //Ejecuto la query
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            Empresas lEmpresas = loadEmpresas(dr);
                            return lEmpresas;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, "EmpresasDA->Empresas");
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
        /// Maps the current reader row by column name. A DBNull value leaves that property at its
        /// default. A result set that lacks any of generadorid, Nombre or Documento_Numero throws
        /// IndexOutOfRangeException, which reaches the caller's catch.
        /// </summary>
        public static Empresas loadEmpresas(SqlDataReader dr)
        {
            Empresas oEmpresas = new Empresas();
            if (!Convert.IsDBNull(dr["generadorid"]))
            {
                // ToInt16 throws OverflowException for a value outside -32768..32767, and that
                // ends the whole load in the caller's catch with null.
                oEmpresas.generadorid = Convert.ToInt16(dr["generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Nombre"]))
            {
                oEmpresas.Nombre = dr["Nombre"].ToString();
            }
            if (!Convert.IsDBNull(dr["Documento_Numero"]))
            {
                oEmpresas.Documento_Numero = dr["Documento_Numero"].ToString();
            }

            return oEmpresas;
        }

    }
}
