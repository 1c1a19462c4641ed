/*
 * Reads every chapter row through the stored procedure sp_CapituloLoadAll and turns each record
 * into a Capitulo entity. selectAll opens its own connection, logs the command through
 * General.LogComunicacionSQL, and passes each reader row to loadCapitulo, which copies only the
 * columns that are not DB null. On any exception the message is shown in a message box and null is
 * returned instead of a list, so callers must tell a null result from an empty list.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA {
    public static class CapituloDA {

        public static List<Capitulo> selectAll() {
            // Declared outside the try so that the finally block can still reach the reader and
            // close it when reading fails partway.
            SqlDataReader dr = null;

            try {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = new SqlCommand()) {
                        connection.Open();
                        List<Capitulo> epF130 = new List<Capitulo>();
                        command.Connection = connection;
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_CapituloLoadAll";
                        // Allows the procedure up to 300 seconds before the command times out.
                        command.CommandTimeout = 300;
                        General.LogComunicacionSQL(command);
                        dr = command.ExecuteReader();

                        // With no rows the loop does not run and an empty list is returned, not
                        // null.
                        while (dr.Read()) {
                            Capitulo epF130Loaded = CapituloDA.loadCapitulo(dr);
                            epF130.Add(epF130Loaded);
                        }

                        return epF130;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "CapituloDA->SelectAll");
                // Null here marks a failure; a successful query with no rows gives an empty list
                // instead.
                return null;
            }
            finally {
                if (dr != null) { dr.Close(); }
            }
        }

        /// <summary>
        /// Maps the row the reader is on, so the caller must already have called Read and got true.
        /// A DB null column leaves that property at its default, while a column name absent from
        /// the result set makes the reader indexer throw.
        /// </summary>
        public static Capitulo loadCapitulo(SqlDataReader dr) {
            Capitulo c = new Capitulo();

            if (!Convert.IsDBNull(dr["Generadorid"])) {
                c.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"])) {
                c.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"])) {
                c.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"])) {
                c.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"])) {
                c.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Capituloid"])) {
                c.Capituloid = Convert.ToDecimal(dr["Capituloid"]);
            }
            if (!Convert.IsDBNull(dr["Capitulo"])) {
                // The text column is stored in the lower-case capitulo member, unlike the other
                // properties.
                c.capitulo = dr["Capitulo"].ToString();
            }
            if (!Convert.IsDBNull(dr["CapituloPosicion"])) {
                c.CapituloPosicion = Convert.ToDecimal(dr["CapituloPosicion"]);
            }
            if (!Convert.IsDBNull(dr["idcuenta"])) {
                c.idcuenta = Convert.ToDecimal(dr["idcuenta"]);
            }


            return c;
        }
    }
}
