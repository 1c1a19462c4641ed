/*
 * Reads the help-menu entries from the database through the stored procedure sp_MenuAyudaLoadAll
 * and turns each result row into a MenuAyuda object. selectAll owns the connection, command and
 * reader for one call and hands each positioned row to loadMenuAyuda, which copies the columns
 * into properties. On any exception the error text is shown in a message box and null is returned
 * instead of a list, so a caller must tell null (failure) apart from an empty list (no rows).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    public static class MenuAyudaDA
    {

        /// <summary>
        /// Method to retrieve a list of all entries from the table.
        /// </summary>
        /// <returns>A list of all MenuAyuda entries.</returns>
        public static List<MenuAyuda> selectAll()
        {
            // Declared outside the try so the finally block can close the reader whether the loop
            // completes or an exception is thrown while reading.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        cnn.Open();
                        List<MenuAyuda> secciones = new List<MenuAyuda>();
                        cmm.Connection = cnn;
                        cmm.CommandType = CommandType.StoredProcedure;
                        cmm.CommandText = "sp_MenuAyudaLoadAll";
                        // The timeout is in seconds; a procedure that runs longer than 10 seconds
                        // raises a SqlException, which the catch turns into a message box and a
                        // null result.
                        cmm.CommandTimeout = 10;
                        dr = cmm.ExecuteReader();
                        while (dr.Read())
                        {
                            MenuAyuda current = loadMenuAyuda(dr);
                            secciones.Add(current);
                        }
                        return secciones;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MenuAyudaDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }
        /// <summary>
        /// Expects the reader to be positioned on a row and to expose every column named below; a
        /// missing column name makes the indexer throw, which selectAll catches. A column holding
        /// NULL is skipped, so that property keeps the value a new MenuAyuda starts with.
        /// </summary>
        public static MenuAyuda loadMenuAyuda(SqlDataReader dr)
        {
            MenuAyuda current = new MenuAyuda();
            if (!Convert.IsDBNull(dr["ID"])) current.ID = Convert.ToDecimal(dr["ID"]);
            if (!Convert.IsDBNull(dr["Creadopor"])) current.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"])) current.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"])) current.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"])) current.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);

            if (!Convert.IsDBNull(dr["NombreMenu"])) current.NombreMenu = dr["NombreMenu"].ToString();
            if (!Convert.IsDBNull(dr["Descripcion"])) current.Descripcion = dr["Descripcion"].ToString();
            if (!Convert.IsDBNull(dr["CuerpoHTML"])) current.CuerpoHTML = dr["CuerpoHTML"].ToString();
            if (!Convert.IsDBNull(dr["ParentID"])) current.ParentID = Convert.ToDecimal(dr["ParentID"]);
            return current;
        }

    }

}
