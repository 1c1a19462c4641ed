/*
 * Reads every Personal record from sp_Personal_Sel into a list, without sending a company or any
 * other filter. selectAll opens a connection, passes each row of the reader through loadPersonal
 * and returns the list. On error it shows the message in a message box and returns null.
 * loadPersonal copies only the generadorid and Nombre columns.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using Privenex.Contable.Complementos.Entities;
using System.Windows.Forms;

namespace Privenex.Contable.Complementos.DA
{
    public static class PersonalDA
    {
        public static List<Personal> selectAll()
        {
            // Declared outside the try so the finally block can close the reader whether the loop
            // finishes or throws.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        connection.Open();

                        List<Personal> list = new List<Personal>();

                        cmd.Connection = connection;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Personal_Sel";
                        cmd.CommandTimeout = 300;

                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Personal pPersonal = loadPersonal(dr);
                            list.Add(pPersonal);
                        }
                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "PersonalDA->SelectAll");

                return null;
            }
            finally
            {
                if (dr != null)
                    dr.Close();
            }
        }

        public static Personal loadPersonal(SqlDataReader dr)
        {
            Personal oPersonal = new Personal();
            if (!Convert.IsDBNull(dr["generadorid"]))
            {
                // Converted to int here, whereas Regimen_IG keeps its Generadorid as decimal. A
                // value outside the Int32 range throws, and selectAll turns that into null.
                oPersonal.Generadorid = Convert.ToInt32(dr["generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Nombre"]))
            {
                oPersonal.Nombre = dr["Nombre"].ToString();
            }

            return oPersonal;
        }
    }
}
