/*
 * Reads client rows from SQL Server through stored procedures and turns each row into a Clientes
 * object. selectAll and selectById each open their own connection, run one procedure, and hand
 * each row they read to loadClientes for mapping. Any exception is shown in a message box and
 * becomes a null return, so callers must check for null.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos;
using Alpha.Contable.Complementos.Entities;
using Alpha.Util.Log;
using log4net;

namespace Alpha.Contable.Complementos
{
    public static class ClientesDA
    {
       

        /// <summary>
        /// Permite obtener una lista de todos los Clientes
        /// </summary>
        /// <returns>Lista de objetos Clientes</returns>
        public static List<Clientes> selectAll()
        {
            var Lst = new List<Clientes>();
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand())
                {
                    conn.Open();
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_ClientesLoadAll";
                    // Allows the procedure up to 300 seconds, well past the SqlCommand default of
                    // 30.
                    cmd.CommandTimeout = 300;
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            Clientes Cliente = loadClientes(dr);
                            Lst.Add(Cliente);
                        }
                    }
                }
                // With no rows this is an empty list, which tells callers apart from the null
                // returned on error.
                return Lst;
            }
            catch (Exception ex)
            
            {
                MyLog.getLog().Error("Error:" + ex.Message);
                MessageBox.Show(ex.Message, @"ClientesDA->SelectAll");
                return null;
            }

        }


        /// <summary>
        /// Expects the reader already moved onto a row by Read, and needs generadorid, Nombre and
        /// Direccion in the result set, or the indexer throws. A NULL column leaves that property
        /// at its default value.
        /// </summary>
        public static Clientes loadClientes(SqlDataReader dr)
        {
            var Cliente = new Clientes();

            if (!Convert.IsDBNull(dr["generadorid"])) { Cliente.generadorid = Convert.ToInt32(dr["generadorid"]); }
            if (!Convert.IsDBNull(dr["Nombre"])) { Cliente.Nombre = dr["Nombre"].ToString(); }
            if (!Convert.IsDBNull(dr["Direccion"])) { Cliente.Direccion = dr["Direccion"].ToString(); }
         
            return Cliente;
        }



        public static Clientes selectById(int generadorid)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand cmd = new SqlCommand("sp_ClientesLoadByPrimaryKey", conn)) 
                {
                    conn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;

                    // No CommandTimeout is set on this command, so the default applies.
                    cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        // Only the first row is mapped. Null means no match here, but null also
                        // comes back on error.
                        if (dr.Read())
                        {
                            Clientes Clientes = loadClientes(dr);
                            return Clientes;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike selectAll, this error is not logged.
                MessageBox.Show(ex.Message, @"ClientesDA->SelectById");
                return null;
            }
        }



    }

}
