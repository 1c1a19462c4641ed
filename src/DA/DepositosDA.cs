/*
 * Reads and writes bank deposit records keyed by the global entry number (N_AsientoGlobal). A
 * deposit is a header shared by several detail items: BuscarHeaderDeposito and BuscarItemsDeposito
 * load the two parts separately, mapping reader rows through LoadHeader and LoadItemDeposito.
 * InsertarDeposito and ModificarDeposito write inside one transaction on one connection, saving
 * each item through InsUpd and then running AsientoInsUpd for the entry before committing, so a
 * failure in any step leaves nothing committed. Deletion runs as a single procedure call outside
 * any transaction.
 */
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Alpha.Contable.Complementos.DA
{
    public class DepositosDA
    {
        /// <summary>
        /// Unlike the other queries here, this one is filtered only by role and not by company. The
        /// table is empty when no rows match.
        /// </summary>
        public static DataTable OrdenantesSel(int idRol)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Ordenantes_Sel", cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@id_Rol", idRol); ;

                DataTable tb = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(tb);
                }

                return tb;
            }
        }

        public static DataTable ListaDepositosBancarios(string Numero, DateTime Desde, DateTime Hasta, decimal? Importe)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Depositos_Bancarios_Buscador_Sel", cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Agente", 0); //(propietario de la cuenta donde se depositó)
                cmd.Parameters.AddWithValue("@Id_Operacion", 0);
                cmd.Parameters.AddWithValue("@Numero", Numero ?? ""); //(nro de la boleta de depósito)
                // Dates go as DateTime values, so no text formatting applies here, unlike the
                // dd/MM/yyyy strings sent by CuentasCorrientesDA.
                cmd.Parameters.AddWithValue("@Desde", Desde);
                cmd.Parameters.AddWithValue("@Hasta", Hasta);
                // A null amount is sent as an empty string. Otherwise the decimal is turned into
                // text with the current culture, so 1234.5m becomes "1234.5" under a culture with
                // a dot separator or "1234,5" under one with a comma.
                cmd.Parameters.AddWithValue("@Importe", Importe.HasValue ? Importe.ToString() : "");

                DataTable tb = new DataTable();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(tb);
                }

                return tb;
            }
        }

        /// <summary>
        /// Builds a header from the reader's current row, so the caller must already have called
        /// Read. A DBNull column leaves its property at the default value, while a column missing
        /// from the result makes the indexer throw IndexOutOfRangeException.
        /// </summary>
        private static Deposito_Bancario_Header LoadHeader(SqlDataReader dr)
        {
            Deposito_Bancario_Header header = new Deposito_Bancario_Header();

            if (!Convert.IsDBNull(dr["FechaAsiento"])) header.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]);
            if (!Convert.IsDBNull(dr["N_Comprobante"])) header.NroComprobante = Convert.ToDecimal(dr["N_Comprobante"]);
            if (!Convert.IsDBNull(dr["N_AsientoGlobal"])) header.NroAsientoGlobal = Convert.ToDecimal(dr["N_AsientoGlobal"]);
            if (!Convert.IsDBNull(dr["N_AsientoPort"])) header.NroAsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]);
          
            if (!Convert.IsDBNull(dr["Boleta_Deposito"])) header.BoletaDeposito = Convert.ToString(dr["Boleta_Deposito"]);

            return header;
        }

        public static Deposito_Bancario_Header BuscarHeaderDeposito(decimal nroAsiento)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Depositos_Bancarios_Header_Buscar", cn))
            {   
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", nroAsiento);

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first row is used. Null means no header exists for this entry
                    // number in the configured company.
                    if (dr.Read())
                    {
                        return LoadHeader(dr);
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        /// <summary>
        /// Maps one item row. Several columns feed properties with a different name, such as
        /// principal_orig into Importe, Nombre into NombreBanco and Gid_Cheque into IdCheque. As in
        /// LoadHeader, a DBNull column leaves the default value.
        /// </summary>
        private static DetalleDepositoBancarioViewModel LoadItemDeposito(SqlDataReader dr)
        {
            DetalleDepositoBancarioViewModel item = new DetalleDepositoBancarioViewModel();

            if (!Convert.IsDBNull(dr["generadorid"])) item.generadorid = Convert.ToDecimal(dr["generadorid"]);
            if (!Convert.IsDBNull(dr["idMonedaOp"])) item.idMonedaOp = Convert.ToDecimal(dr["idMonedaOp"]);
            if (!Convert.IsDBNull(dr["Moneda"])) item.Moneda = Convert.ToString(dr["Moneda"]);
            if (!Convert.IsDBNull(dr["TipodeCambio"])) item.TipoCambio = Convert.ToDecimal(dr["TipodeCambio"]);
            if (!Convert.IsDBNull(dr["TipodeCambio_Modo"])) item.ModoTipoCambio = Convert.ToString(dr["TipodeCambio_Modo"]);
            if (!Convert.IsDBNull(dr["IdCuenta"])) item.IdCuenta = Convert.ToDecimal(dr["IdCuenta"]);
            if (!Convert.IsDBNull(dr["CuentaNombre"])) item.NombreCuenta = Convert.ToString(dr["CuentaNombre"]);
            if (!Convert.IsDBNull(dr["Tipo"])) item.Tipo = Convert.ToString(dr["Tipo"]);
            if (!Convert.IsDBNull(dr["Gid_Cheque"])) item.IdCheque = Convert.ToDecimal(dr["Gid_Cheque"]);
            if (!Convert.IsDBNull(dr["Id_Banco"])) item.IdBanco = Convert.ToDecimal(dr["Id_Banco"]);
            if (!Convert.IsDBNull(dr["Nombre"])) item.NombreBanco = Convert.ToString(dr["Nombre"]);
            if (!Convert.IsDBNull(dr["Numero"])) item.Numero = Convert.ToString(dr["Numero"]);
            if (!Convert.IsDBNull(dr["Fecha"])) item.Fecha = Convert.ToDateTime(dr["Fecha"]);
            if (!Convert.IsDBNull(dr["principal_orig"])) item.Importe = Convert.ToDecimal(dr["principal_orig"]);
            if (!Convert.IsDBNull(dr["Observaciones"])) item.Observaciones = Convert.ToString(dr["Observaciones"]);
           
            if (!Convert.IsDBNull(dr["Boleta_Deposito"])) item.BoletaDeposito = Convert.ToString(dr["Boleta_Deposito"]);

            return item;
        }

        public static List<DetalleDepositoBancarioViewModel> BuscarItemsDeposito(decimal nroAsiento)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Depositos_Bancarios_Buscar", cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", nroAsiento);

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    // An entry with no items yields an empty list, never null.
                    List<DetalleDepositoBancarioViewModel> list = new List<DetalleDepositoBancarioViewModel>();

                    while (dr.Read())
                    {
                        list.Add(LoadItemDeposito(dr));
                    }

                    return list;
                }
            }
        }

        /// <summary>
        /// The entry numbers and the receipt number are drawn first because every item row carries
        /// them; then each item is inserted, and then the entry procedure runs. The numbers are
        /// stored on the caller's header object, so after the call that object holds the values
        /// that were saved.
        /// </summary>
        public static void InsertarDeposito(Deposito_Bancario_Header header, IList<DetalleDepositoBancarioViewModel> detalle)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            {
                cn.Open();
                using (SqlTransaction transaction = cn.BeginTransaction())
                {
                    decimal nroAsientoGral, nroAsientoPort;

                    Rendicion_CabeceraDA.GetNumerosAsientosIns(transaction, out nroAsientoGral, out nroAsientoPort);

                    header.NroAsientoGlobal = nroAsientoGral;
                    header.NroAsientoPort = nroAsientoPort;
                    // The receipt number comes from the talonario of Seguridad.Id_Comprobante,
                    // which is the same receipt id that InsUpd writes into every item.
                    header.NroComprobante = Rendicion_CabeceraDA.GetNuevoNumeroTalonario(transaction, Seguridad.Id_Comprobante);

                    foreach (DetalleDepositoBancarioViewModel item in detalle)
                    {
                        // Each item is passed 0 as its Ins_Upd value. Because the header is
                        // shared, every item is saved with the same numbers, date and deposit
                        // slip.
                        InsUpd(transaction, 0, header, item);
                    }

                    // This runs only after all items are saved, so the entry procedure sees the
                    // complete set of rows for this entry number within the transaction.
                    AsientoInsUpd(transaction, nroAsientoGral);

                    // If any call above throws, Commit is skipped and disposing the transaction
                    // rolls back everything written.
                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Expects a header that already carries its entry numbers and receipt number, for example
        /// one loaded by BuscarHeaderDeposito. No new numbers are drawn here.
        /// </summary>
        public static void ModificarDeposito(Deposito_Bancario_Header header, IList<DetalleDepositoBancarioViewModel> detalle)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            {
                cn.Open();
                using (SqlTransaction transaction = cn.BeginTransaction())
                {
                    foreach (DetalleDepositoBancarioViewModel item in detalle)
                    {
                        // Each item's generadorid is passed as the Ins_Upd value, where the insert
                        // path passes 0.
                        InsUpd(transaction, item.generadorid, header, item);
                    }

                    AsientoInsUpd(transaction, header.NroAsientoGlobal);

                    transaction.Commit();
                }
            }
        }

        /// <summary>
        /// Deletes by entry number alone, without the company id or a transaction, and discards the
        /// affected row count.
        /// </summary>
        public static void EliminarDeposito(decimal nroAsientoGral)
        {
            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Depositos_Bancarios_Header_Del", cn))
            {
                cn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", nroAsientoGral);

                cmd.ExecuteNonQuery();
            }
        }

        private static void AsientoInsUpd(SqlTransaction transaction, decimal nroAsientoGral)
        {
            // The command is bound to both the transaction's connection and the transaction
            // itself. SqlClient rejects a command on a connection with a pending transaction
            // unless its Transaction is set.
            using (SqlCommand cmd = new SqlCommand("sp_Depositos_Bancarios_Asiento_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", nroAsientoGral);

                cmd.ExecuteNonQuery();
            }
        }

        private static void InsUpd(SqlTransaction transaction, decimal InsUpd, Deposito_Bancario_Header header, DetalleDepositoBancarioViewModel item)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Depositos_Bancarios_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);

                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Modificadoel", DateTime.Now);

                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@FechaAsiento", header.FechaAsiento);
                // Module, operation and receipt type come from the Seguridad settings rather than
                // from the header.
                cmd.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                cmd.Parameters.AddWithValue("@IdOperacion", Seguridad.Id_Operacion);
                cmd.Parameters.AddWithValue("@IdComprobante", Seguridad.Id_Comprobante);
                cmd.Parameters.AddWithValue("@N_Comprobante", header.NroComprobante);
                cmd.Parameters.AddWithValue("@N_AsientoGlobal", header.NroAsientoGlobal);
                cmd.Parameters.AddWithValue("@N_AsientoPort", header.NroAsientoPort);
                // Both currency parameters take the item's idMonedaOp, and both exchange-rate
                // parameters take item.TipoCambio.
                cmd.Parameters.AddWithValue("@idMonedaUC", item.idMonedaOp);
                cmd.Parameters.AddWithValue("@idMonedaOp", item.idMonedaOp);
                cmd.Parameters.AddWithValue("@TipodeCambioUC_MP", item.TipoCambio);
                cmd.Parameters.AddWithValue("@TipodeCambio", item.TipoCambio);
                cmd.Parameters.AddWithValue("@TipodeCambio_Modo", item.ModoTipoCambio);

                // The deposit slip comes from the header, not the item, so all items of a deposit
                // share it. A null slip is sent as an empty string, as is a null Numero below.
                cmd.Parameters.AddWithValue("@Boleta_Deposito", header.BoletaDeposito ?? "");
                
                cmd.Parameters.AddWithValue("@Tipo", item.Tipo);
                cmd.Parameters.AddWithValue("@IdCuenta", item.IdCuenta);
                cmd.Parameters.AddWithValue("@Gid_Cheque", item.IdCheque);
                cmd.Parameters.AddWithValue("@Id_Banco", item.IdBanco);
                cmd.Parameters.AddWithValue("@Numero", item.Numero ?? "");
                cmd.Parameters.AddWithValue("@Fecha", item.Fecha);
                cmd.Parameters.AddWithValue("@principal_orig", item.Importe);
                cmd.Parameters.AddWithValue("@Observaciones", item.Observaciones);
                cmd.Parameters.AddWithValue("@Condicion_Imp", 1); //1 = Detalle de Depósito, 2 = Item Pago

                cmd.ExecuteNonQuery();
            }
        }
    }
}
