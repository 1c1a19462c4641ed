/*
 * Runs the integrity-control stored procedure for one item and a pair of ids and returns its rows
 * as IntegridadControl entries, each holding an id and a description. Any failure, including a row
 * with a null id, yields null without a message.
 */
namespace Alpha.Contable.Complementos.DA
{
    using Alpha.Contable.Complementos.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class ValidacionesDA
    {
        public static List<IntegridadControl> getDatosIntegridadControl(int Integridad_Item, int Gid, int Gidi1)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter adapter = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    List<IntegridadControl> datos = new List<IntegridadControl>();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Integridad_Control";
                        cmd.CommandTimeout = 90; // 1.5 Minutos Maximo de Espera
                                                 // Enviar Inputs
                        cmd.Parameters.AddWithValue("@Que_Integridad_Item", Integridad_Item);
                        cmd.Parameters.AddWithValue("@Gid", Gid);
                        cmd.Parameters.AddWithValue("@Gid1", Gidi1);
                        // The command reaches General.LogComunicacionSQL after all parameters are
                        // set and before it runs.
                        General.LogComunicacionSQL(cmd);
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                IntegridadControl temp = new IntegridadControl();
                                // There is no DBNull check here: a null generadorid makes
                                // Convert.ToDecimal throw, and the catch turns the whole call into
                                // null.
                                temp.Generadorid = Convert.ToDecimal(dr["generadorid"]);
                                // The description is read by position as the second column, so the
                                // procedure's column order matters here.
                                temp.Descripcion = dr[1].ToString();
                                datos.Add(temp);
                            }
                            return datos;
                        }
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
        }

    }
}
