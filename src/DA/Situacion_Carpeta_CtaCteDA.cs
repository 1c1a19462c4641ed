/*
 * Reads balance figures for a carpeta from stored procedures. selectByCarpeta maps the first row
 * for a carpeta and cuit into a Situacion_Carpeta_CtaCte through loadSituacion_Carpeta_CtaCte, and
 * existById only checks whether its procedure returns any row. Each call opens its own connection,
 * closes its reader in a finally block, and catches every exception, showing it in a MessageBox
 * before returning a fallback value.
 */
#region USING DIRECTIVES
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

// NOTA:
// En este archivo están soportados los procedimientos almacenados del CRUD de la tabla.
// Esos Procedures deben estar creados en la Base de Datos que se accede.
#endregion

namespace Alpha.Contable.Complementos.DA {
    public static class Situacion_Carpeta_CtaCteDA {

        /// <summary>
        /// Returns null both when the procedure yields no row and when an exception was caught and
        /// shown. Only the first row is used.
        /// </summary>
        public static Situacion_Carpeta_CtaCte selectByCarpeta(String carpeta, string cuit) {
            SqlDataReader dataReader = null;

            try {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand sqlCommand = new SqlCommand()) {
                    sqlConnection.Open();

                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    sqlCommand.CommandText = "sp_Situacion_Cartpeta_CtaCte";
                    sqlCommand.CommandTimeout = 300;
                    sqlCommand.Parameters.AddWithValue("@carpeta", carpeta);
                    sqlCommand.Parameters.AddWithValue("@Cuit", cuit);

                    dataReader = sqlCommand.ExecuteReader();

                    if (dataReader.Read()) {
                        Situacion_Carpeta_CtaCte situacionCarpeta_CtaCte = loadSituacion_Carpeta_CtaCte(dataReader);
                        return situacionCarpeta_CtaCte;
                    } else {
                        return null;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Situacion_Carpeta_CtaCteDA->Situacion_Carpeta_CtaCte"); ;
                return null;
            }
            finally {
                if (dataReader != null) {
                    dataReader.Close();
                }
            }
        }

        /// <summary>
        /// Calls the procedure with no parameters and returns true if it yields at least one row.
        /// The catch block also returns true, so a failed query gives the same result as a query
        /// that found a row.
        /// </summary>
        public static Boolean existById() {
            SqlDataReader dataReader = null;

            try {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand sqlCommand = new SqlCommand()) {
                    sqlConnection.Open();

                    sqlCommand.Connection = sqlConnection;
                    sqlCommand.CommandType = System.Data.CommandType.StoredProcedure;
                    sqlCommand.CommandText = "sp_Situacion_Carpeta_CtaCteLoadByPrimaryKey";
                    sqlCommand.CommandTimeout = 300;

                    dataReader = sqlCommand.ExecuteReader();

                    if (dataReader.Read()) {
                        return true;
                    } else {
                        return false;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "Situacion_Carpeta_CtaCteDA->Situacion_Carpeta_CtaCte"); ;
                return true;
            }
            finally {
                if (dataReader != null) {
                    dataReader.Close();
                }
            }
        }

        /// <summary>
        /// Copies the five balance columns from the current row, leaving any NULL column at its
        /// default. dr must be on a row, and every one of these column names must exist in the
        /// result or the lookup throws.
        /// </summary>
        public static Situacion_Carpeta_CtaCte loadSituacion_Carpeta_CtaCte(SqlDataReader dr) {
            Situacion_Carpeta_CtaCte situacionCarpeta_CtaCte = new Situacion_Carpeta_CtaCte();


            if (!Convert.IsDBNull(dr["SaldoCarpeta"])) {
                situacionCarpeta_CtaCte.SaldoCarpeta = Convert.ToDecimal(dr["SaldoCarpeta"]);
            }

            if (!Convert.IsDBNull(dr["SaldoCtaCte"])) {
                situacionCarpeta_CtaCte.SaldoCtaCte = Convert.ToDecimal(dr["SaldoCtaCte"]);
            }

            if (!Convert.IsDBNull(dr["AnticiposGastosSinFacturar"])) {
                situacionCarpeta_CtaCte.AnticiposGastosSinFacturar = Convert.ToDecimal(dr["AnticiposGastosSinFacturar"]);
            }

            if (!Convert.IsDBNull(dr["ChequesEmitidos"])) {
                situacionCarpeta_CtaCte.ChequesEmitidos = Convert.ToDecimal(dr["ChequesEmitidos"]);
            }

            if (!Convert.IsDBNull(dr["Total"])) {
                situacionCarpeta_CtaCte.Total = Convert.ToDecimal(dr["Total"]);
            }

            return situacionCarpeta_CtaCte;
        }
    }
}
