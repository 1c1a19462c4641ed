/*
 * Reads and writes the third-party expense rows of a sale or proforma through stored procedures,
 * with esProforma choosing the procedure name. BuscarTerceros opens its own connection and maps
 * each row through loadGastos into a GastosCarpetaViewModel marked SinCambios. Del and InsUpd run
 * on the caller's transaction and its connection and never commit. None of these commands is
 * passed to General.LogComunicacionSQL.
 */
using Alpha.Contable.Complementos.ViewModels;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Alpha.Contable.Complementos.DA
{
    public class Ventas_TercerosDA
    {
        public static List<GastosCarpetaViewModel> BuscarTerceros(decimal IdHeader, bool esProforma)
        {
            string nombreSP = esProforma ? "sp_Prof_Ventas_Terceros_Buscar" : "sp_Ventas_Terceros_Buscar";
            using (var connection = new SqlConnection(Program.CadenaConeccion))
            using (var command = new SqlCommand(nombreSP, connection))
            {
                connection.Open();
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@generadorid", IdHeader);
                using (var dr = command.ExecuteReader())
                {
                    var terceros = new List<GastosCarpetaViewModel>();
                    while (dr.Read())
                    {
                        terceros.Add(loadGastos(dr));
                    }
                    return terceros;
                }
            }
        }

        /// <summary>
        /// Deletes by generadorid inside the caller's transaction; rollback or commit is left to
        /// the caller.
        /// </summary>
        internal static void Del(decimal GeneradorId, bool esProforma, SqlTransaction transaction)
        {
            string nombreSP = esProforma ? "sp_Prof_Ventas_Terceros_Del" : "sp_Ventas_Terceros_Del";
            using (var command = new SqlCommand(nombreSP, transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@generadorid", GeneradorId);
                command.ExecuteNonQuery();
            }
        }

        internal static void InsUpd(decimal InsUpd, decimal IdHeader, decimal IdReintegroGastosTerceros, GastosCarpetaViewModel gasto, bool esProforma, SqlTransaction transaction)
        {
            string nombreSP = esProforma ? "sp_Prof_Ventas_Terceros_Ins_Upd" : "sp_Ventas_Terceros_Ins_Upd";

            using (var command = new SqlCommand(nombreSP, transaction.Connection, transaction))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                command.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                command.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                command.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                command.Parameters.AddWithValue("@Id_Ventas_Header", IdHeader);
                command.Parameters.AddWithValue("@Id_Ventas_Detail", IdReintegroGastosTerceros);
                command.Parameters.AddWithValue("@Id_Carpeta", 0);
                command.Parameters.AddWithValue("@Carpeta", gasto.Carpeta);
                command.Parameters.AddWithValue("@Concepto", gasto.Concepto);
                command.Parameters.AddWithValue("@Total", gasto.Total);
                command.Parameters.AddWithValue("@Observaciones", gasto.Observaciones);
                command.Parameters.AddWithValue("@Id_Modulo", Seguridad.Id_Modulo);
                command.Parameters.AddWithValue("@Id_Origen", gasto.IdOrigen);
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Convert.ToDecimal throws on a DBNull column, so generadorid, Id_Origen, Id_Modulo and
        /// Total must never be NULL; the string columns turn NULL into an empty string.
        /// </summary>
        private static GastosCarpetaViewModel loadGastos(SqlDataReader dr)
        {
            return new GastosCarpetaViewModel
            {
                Estado = Estado.SinCambios,
                Generadorid = Convert.ToDecimal(dr["generadorid"]),
                IdOrigen = Convert.ToDecimal(dr["Id_Origen"]),                
                IdModulo = Convert.ToDecimal(dr["Id_Modulo"]),
                Concepto = Convert.ToString(dr["Concepto"]),
                Carpeta = Convert.ToString(dr["Carpeta"]),
                Total = Convert.ToDecimal(dr["Total"]),
                Observaciones = Convert.ToString(dr["Observaciones"])
            };
        }
    }
}
