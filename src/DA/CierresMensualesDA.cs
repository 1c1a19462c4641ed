/*
 * Reads and updates per-module monthly closing settings through stored procedures, running each
 * call on its own connection from Program.CadenaConeccion. selectAll maps every row of
 * sp_CierresMensuales_Sel through loadCierresMensuales, which also reads a module name column.
 * update sends the settings fields back but not that name. Errors are shown in a message box and
 * returned as null or -1.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA {
    public static class CierresMensualesDA {
        /// <summary>
        /// Passes Habilitado and Dias with the entity's own types, with no flag conversion like the
        /// one in the definitions update. Returns the rows affected, or -1 after an error is shown.
        /// </summary>
        public static int update(CierresMensuales cierresmensuales) {
            try {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                    using (SqlCommand comm = new SqlCommand()) {
                        conn.Open();

                        comm.Connection = conn;
                        comm.CommandType = CommandType.StoredProcedure;
                        comm.CommandText = "sp_CierresMensualesUpdate";
                        comm.CommandTimeout = 300;
                        comm.Parameters.AddWithValue("@Generadorid", cierresmensuales.Generadorid);
                        comm.Parameters.AddWithValue("@Creadopor", cierresmensuales.Creadopor);
                        comm.Parameters.AddWithValue("@Creadoel", cierresmensuales.Creadoel);
                        comm.Parameters.AddWithValue("@Modificadopor", cierresmensuales.Modificadopor);
                        comm.Parameters.AddWithValue("@Modificadoel", cierresmensuales.Modificadoel);
                        comm.Parameters.AddWithValue("@IdModulo", cierresmensuales.IdModulo);
                        comm.Parameters.AddWithValue("@Habilitado", cierresmensuales.Habilitado);
                        comm.Parameters.AddWithValue("@Dias", cierresmensuales.Dias);
                        // Called after all parameters are added and before the command executes.
                        General.LogComunicacionSQL(comm);
                        return comm.ExecuteNonQuery();
                    }

            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "CierresMensualesDA->CierresMensualesUpDate");
                return -1;
            }
        }
        /// <summary>
        /// Returns an empty list when there are no rows and null after an error was shown. The
        /// reader is closed in the finally block even when mapping a row throws.
        /// </summary>
        public static List<CierresMensuales> selectAll() {
            SqlDataReader dr = null;
            try {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                    using (SqlCommand comm = new SqlCommand()) {
                        conn.Open();

                        List<CierresMensuales> beanCollection = new List<CierresMensuales>();
                        comm.Connection = conn;
                        comm.CommandType = CommandType.StoredProcedure;
                        comm.CommandText = "sp_CierresMensuales_Sel";
                        comm.CommandTimeout = 60;
                        dr = comm.ExecuteReader();

                        while (dr.Read()) {
                            CierresMensuales bean = loadCierresMensuales(dr);
                            beanCollection.Add(bean);
                        }
                        return beanCollection;
                    }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "CierresMensualesDA->SelectAll");
                return null;
            }
            finally {
                if (dr != null) {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Requires every named column, including Modulo, in the result set, or the indexer throws.
        /// NULL columns keep the entity's initial values.
        /// </summary>
        public static CierresMensuales loadCierresMensuales(SqlDataReader dr) {
            CierresMensuales list = new CierresMensuales();


            if (!Convert.IsDBNull(dr["Generadorid"])) {
                list.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            }

            if (!Convert.IsDBNull(dr["Creadopor"])) {
                list.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }

            if (!Convert.IsDBNull(dr["Creadoel"])) {
                list.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }

            if (!Convert.IsDBNull(dr["Modificadopor"])) {
                list.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }

            if (!Convert.IsDBNull(dr["Modificadoel"])) {
                list.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }

            if (!Convert.IsDBNull(dr["IdModulo"])) {
                list.IdModulo = Convert.ToDecimal(dr["IdModulo"]);
            }

            // Habilitado is read as an Int32 rather than a bool, so values other than 0 and 1 come
            // through unchanged.
            if (!Convert.IsDBNull(dr["Habilitado"])) {
                list.Habilitado = Convert.ToInt32(dr["Habilitado"]);
            }

            if (!Convert.IsDBNull(dr["Dias"])) {
                list.Dias = Convert.ToDecimal(dr["Dias"]);
            }

            if (!Convert.IsDBNull(dr["Modulo"])) {
                // Modulo is only read here; update has no parameter for it.
                list.Modulo = Convert.ToString(dr["Modulo"]);
            }

            return list;

        }
    }
}
