/*
 * Data access for a rendición screen: it lists own bank and card accounts, available own checks
 * and portfolio checks, checks one payment value, fetches a tentative number, and saves a
 * rendición header with its gastos and valores. The read and check methods each open their own
 * connection, call one stored procedure, and on any exception show a message box and return null,
 * a fixed error text or -1. InsertarRendicion and ActualizarRendicion share one connection and
 * transaction, which they pass to Rendicion_CabeceraDA, Rendicion_TercerosDA, Rendicion_ValoresDA
 * and ComprasDA. They commit only after the closed-month check and the validation procedure both
 * pass, and roll back otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA {
    public static class IngresoValoresDA {

        /// <summary>
        /// Runs sp_Tarjetas_Propias_Sel for one company and maps each row into a BancosPropios. It
        /// matches selectCuentasPropias except for the procedure name.
        /// </summary>
        public static List<BancosPropios> selectCuentasTarjetasCredito(int idEmpresa) {
            List<BancosPropios> lista = new List<BancosPropios>();

            try {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = connection.CreateCommand()) {
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Tarjetas_Propias_Sel";
                        command.Parameters.AddWithValue("@Id_Empresa", idEmpresa);
                        // The reader is disposed before the list is returned, and the connection
                        // is disposed when the outer using blocks end.
                        using (SqlDataReader dr = command.ExecuteReader()) {
                            while (dr.Read()) {
                                BancosPropios bp = new BancosPropios();
                                // Id_Banco is converted without a null check, so a DB null there
                                // throws and the catch returns null; a DB null in the text columns
                                // becomes an empty string through ToString.
                                bp.IdBanco = Convert.ToInt32(dr["Id_Banco"]);
                                bp.Nombre = dr["Nombre"].ToString();
                                bp.NumeroCuenta = dr["Numero_Cuenta"].ToString();
                                lista.Add(bp);
                            }
                        }

                        // The list is built before the try, so a query with no rows returns it
                        // empty rather than null.
                        return lista;
                    }
                }
            }
            catch (Exception e) {
                // Returns null on any failure, so callers must check for null before binding or
                // looping.
                MessageBox.Show(e.Message, "IngresoValoresDA->SelectCuentasPropias");
                return null;
            }
        }

        /// <summary>
        /// Runs sp_Bancos_Propios_Sel for one company and maps Id_Banco, Nombre and Numero_Cuenta
        /// into BancosPropios items, in the order the procedure returns them.
        /// </summary>
        public static List<BancosPropios> selectCuentasPropias(int idEmpresa) {
            List<BancosPropios> lista = new List<BancosPropios>();

            try {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = connection.CreateCommand()) {
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Bancos_Propios_Sel";
                        command.Parameters.AddWithValue("@Id_Empresa", idEmpresa);
                        using (SqlDataReader dr = command.ExecuteReader()) {
                            while (dr.Read()) {
                                BancosPropios bp = new BancosPropios();
                                // As in the card query, a DB null Id_Banco makes Convert.ToInt32
                                // throw, and the catch then returns null for the whole list.
                                bp.IdBanco = Convert.ToInt32(dr["Id_Banco"]);
                                bp.Nombre = dr["Nombre"].ToString();
                                bp.NumeroCuenta = dr["Numero_Cuenta"].ToString();
                                lista.Add(bp);
                            }
                        }

                        return lista;
                    }
                }
            }
            catch (Exception e) {
                MessageBox.Show(e.Message, "IngresoValoresDA->SelectCuentasPropias");
                return null;
            }
        }

        /// <summary>
        /// Lists the available own checks for one company and one bank through
        /// sp_Cheques_Propios_Disponibles_Sel, mapping each row into a ChequePropioDisponible.
        /// </summary>
        public static List<ChequePropioDisponible> selectChequesPropiosDisponibles(int idEmpresa, int idBanco) {
            try {
                List<ChequePropioDisponible> lista = new List<ChequePropioDisponible>();
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = connection.CreateCommand()) {
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Cheques_Propios_Disponibles_Sel";
                        command.Parameters.AddWithValue("@Id_Empresa", idEmpresa);
                        command.Parameters.AddWithValue("@Id_Banco", idBanco);
                        using (SqlDataReader dr = command.ExecuteReader()) {
                            while (dr.Read()) {
                                ChequePropioDisponible cp = new ChequePropioDisponible();
                                // Chequera and Id_Banco go through Convert.ToInt32 with no null
                                // check, so a DB null in either fails the whole call; the text
                                // fields take empty strings for DB nulls.
                                cp.Chequera = Convert.ToInt32(dr["Chequera"]);
                                cp.IdBanco = Convert.ToInt32(dr["Id_Banco"]);
                                cp.Banco = dr["Banco"].ToString();
                                cp.Numero = dr["Numero"].ToString();
                                cp.FormaPago = dr["Forma_Pago"].ToString();
                                cp.Estado = dr["Estado"].ToString();
                                cp.Detalle = dr["Detalle"].ToString();
                                lista.Add(cp);
                            }
                        }
                        return lista;
                    }
                }
            }
            catch (Exception e) {
                // Any failure, including a conversion error on one row, discards the rows already
                // read and returns null.
                MessageBox.Show(e.Message, "IngresoValoresDA->SelectChequesPropiosDisponibles");
                return null;
            }
        }

        /// <summary>
        /// Lists the portfolio checks of a company through sp_Cheques_Cartera_Banco_Buscar. The
        /// method takes no bank argument, and the bank parameter is always sent as 0.
        /// </summary>
        public static List<ChequesCarteraBanco> selectChequesCarteraBanco(int idEmpresa) {
            try {
                List<ChequesCarteraBanco> lista = new List<ChequesCarteraBanco>();
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = connection.CreateCommand()) {
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Cheques_Cartera_Banco_Buscar";
                        command.Parameters.AddWithValue("@Id_Empresa", idEmpresa);
                        command.Parameters.AddWithValue("@ID_Banco", 0);
                        using (SqlDataReader dr = command.ExecuteReader()) {
                            while (dr.Read()) {
                                ChequesCarteraBanco cheque = new ChequesCarteraBanco();
                                // GeneradorId is the only column converted without a null check; a
                                // DB null there throws and the method returns null.
                                cheque.GeneradorId = Convert.ToInt32(dr["GeneradorId"]);
                                // Each optional column is assigned only when it is not DB null, so
                                // a null Importe or Fecha leaves that property at its default
                                // instead of failing the conversion.
                                if(System.Convert.IsDBNull(dr["Numero"]) == false)
                                    cheque.Numero = dr["Numero"].ToString();
                                if(System.Convert.IsDBNull(dr["Importe"]) == false)
                                    cheque.Importe = Convert.ToDecimal(dr["Importe"]);
                                if(System.Convert.IsDBNull(dr["Fecha"]) == false)
                                    cheque.Fecha = Convert.ToDateTime(dr["Fecha"]);
                                if(System.Convert.IsDBNull(dr["Id_Banco"]) == false)
                                    cheque.IdBanco = Convert.ToInt32(dr["Id_Banco"]);
                                if(System.Convert.IsDBNull(dr["Banco"]) == false)
                                    cheque.Banco = dr["Banco"].ToString();
                                if(System.Convert.IsDBNull(dr["Recibo"]) == false)
                                    cheque.Recibo = dr["Recibo"].ToString();
                                if(System.Convert.IsDBNull(dr["Recibido"]) == false)
                                    cheque.Recibido = dr["Recibido"].ToString();
                                if(System.Convert.IsDBNull(dr["Moneda"]) == false)
                                    cheque.Moneda = dr["Moneda"].ToString();
                                lista.Add(cheque);
                            }
                            // Returning inside the reader's using still disposes the reader, then
                            // the command and the connection, before the caller gets the list.
                            return lista;
                        }
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "IngresoValoresDA->SelectChequesCarteraBanco");
                return null;
            }
        }

        public static string controlarValor(int idEmpresa, bool modificando, ViewModels.RendicionValoresViewModel model) {
            try {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = connection.CreateCommand()) {
                        connection.Open();
                        command.CommandType = CommandType.StoredProcedure;
                        command.CommandText = "sp_Pagos_Formas_de_Pago_Control";
                        // The output parameter is declared as VarChar with an explicit size of
                        // 255, so the procedure's message comes back cut to that length at most.
                        SqlParameter parametro = command.CreateParameter();
                        parametro.ParameterName = "@Control";
                        parametro.SqlDbType = SqlDbType.VarChar;
                        parametro.Size = 255;
                        parametro.Direction = ParameterDirection.Output;
                        command.Parameters.Add(parametro);
                        command.Parameters.AddWithValue("@Tipo", model.FormaPago);
                        command.Parameters.AddWithValue("@Id_Empresa", idEmpresa);
                        // Null IdBanco and Numero are replaced with 0 and an empty string, so
                        // those parameters always carry a value instead of null.
                        command.Parameters.AddWithValue("@Id_Banco", model.IdBanco ?? 0);
                        command.Parameters.AddWithValue("@Numero", model.Numero ?? "");
                        command.Parameters.AddWithValue("@Fecha", model.Fecha);
                        command.Parameters.AddWithValue("@Id_Moneda", model.IdMoneda);
                        command.Parameters.AddWithValue("@Importe", model.Importe);
                        // The module id is always sent as 80.
                        command.Parameters.AddWithValue("@Id_Modulo", 80);
                        // The header flag is derived from modificando: true sends 1 and false
                        // sends 0, so an edit is checked with 1 and a new entry with 0.
                        command.Parameters.AddWithValue("@Generadorid_Header", (modificando ? 1 : 0));
                        General.LogComunicacionSQL(command);
                        command.ExecuteNonQuery();
                        // The output value is only filled after ExecuteNonQuery has run, so it
                        // must be read after the call and not before.
                        return parametro.Value.ToString();
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "IngresoValoresDA->ControlarValor");
                return "Error al validar";
            }
        }

        public static decimal GetNumeroRendicionTentativo(int IdComprobante) {
            try {
                using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                    using (SqlCommand command = connection.CreateCommand()) {
                        connection.Open();
                        command.CommandText = "sp_Talonarios_Sel";
                        command.CommandType = CommandType.StoredProcedure;
                        SqlParameter parametro = command.CreateParameter();
                        parametro.ParameterName = "@Numero";
                        parametro.Direction = ParameterDirection.Output;
                        parametro.SqlDbType = SqlDbType.Decimal;
                        SqlParameter parametro2 = command.CreateParameter();
                        parametro2.ParameterName = "@NumeroFiscal";
                        parametro2.Direction = ParameterDirection.Output;
                        parametro2.SqlDbType = SqlDbType.VarChar;
                        parametro2.Size = 50;
                        command.Parameters.Add(parametro);
                        command.Parameters.Add(parametro2);
                        // IdPort is fixed at 1, and Letra and Sucursal are sent as empty strings.
                        command.Parameters.AddWithValue("@IdPort", 1);
                        command.Parameters.AddWithValue("@IdComprobante", IdComprobante);
                        command.Parameters.AddWithValue("@Letra", "");
                        command.Parameters.AddWithValue("@Sucursal", "");
                        General.LogComunicacionSQL(command);
                        command.ExecuteNonQuery();
                        // The unboxing cast needs the output to come back as a decimal; any other
                        // value type throws and is turned into -1 by the catch.
                        return (decimal)parametro.Value;
                    }
                }
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Message, "IngresoValoresDA->GetNumeroRendicion");
                return -1;
            }
        }

        /// <summary>
        /// Saves a new rendición in one transaction. The steps run in order: the closed-month
        /// check, the header, every gasto, every valor, the accounting entry procedure, the
        /// validation procedure, and the accounting entry procedure a second time. It returns true
        /// only after Commit. A failed check, a non-empty validation message or any exception rolls
        /// back, shows a message box and returns false.
        /// </summary>
        public static bool InsertarRendicion(Entities.Rendicion_Cabecera cabecera, IList<ViewModels.RendicionGastosViewModel> gastos, IList<ViewModels.RendicionValoresViewModel> valores) {
            using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction()) {
                    try {
                        string mensaje;
                        // The closed-month check for F_Comprobante runs inside the same
                        // transaction before anything is written. If it fails, the transaction is
                        // rolled back and its message is shown.
                        if (!ComprasDA.ControlCierresMensualesFechaComprobante(transaction, cabecera.F_Comprobante, out mensaje))
                        {
                            transaction.Rollback();
                            MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        /*Cabecera*/
                        Rendicion_CabeceraDA.InsUpd(transaction, cabecera, 0);
                        /*Gastos*/
                        foreach (var gasto in gastos) {
                            // Every gasto, and below every valor, is inserted with id 0, after the
                            // header, through the same transaction and cabecera object. A failure
                            // on any one of them reaches the catch and undoes the whole save.
                            Rendicion_TercerosDA.InsUpd(transaction, cabecera, gasto, 0);
                        }
                        /*Valores*/
                        foreach (var valor in valores) {
                            Rendicion_ValoresDA.InsUpd(transaction, cabecera, valor, 0);
                        }
                        // The accounting entry procedure runs on the uncommitted rows for
                        // cabecera.generadorid, before the validation below.
                        using (SqlCommand command = new SqlCommand("sp_Rendicion_Asiento_Ins_Upd", connection, transaction)) {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);
                            General.LogComunicacionSQL(command);
                            command.ExecuteNonQuery();
                        }
                        // Validation runs inside the transaction, so it sees the rows written
                        // above before they are committed.
                        using (SqlCommand command = new SqlCommand("sp_Control_Datos_Validos_Rendicion_Cabecera", connection, transaction)) {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);

                            SqlParameter parametro = command.CreateParameter();
                            parametro.ParameterName = "@Control";
                            parametro.Direction = System.Data.ParameterDirection.Output;
                            parametro.SqlDbType = System.Data.SqlDbType.VarChar;
                            parametro.Size = 255;
                            command.Parameters.Add(parametro);
                            General.LogComunicacionSQL(command);
                            command.ExecuteNonQuery();
                            mensaje = parametro.Value.ToString();
                            
                            // A null or empty @Control means the data passed. Any text is shown to
                            // the user, and the transaction is rolled back so nothing is kept.
                            if (!String.IsNullOrEmpty(mensaje)) {
                                transaction.Rollback();

                                MessageBox.Show(mensaje, "No se pudo guardar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }

                        // Runs sp_Rendicion_Asiento_Ins_Upd again once validation has passed, this
                        // time without logging the command.
                        using (SqlCommand command = new SqlCommand("sp_Rendicion_Asiento_Ins_Upd", connection, transaction)) {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);
                            command.ExecuteNonQuery();
                        }

                        // Commit is reached only when every earlier step succeeded and validation
                        // returned no message.
                        transaction.Commit();
                        return true;

                    }
                    catch (Exception e) {
                        // The rollback has its own try, so a rollback failure is reported in its
                        // own message box and the original save error is still shown afterwards.
                        try {
                            transaction.Rollback();
                        }
                        catch (Exception eRollback) {
                            MessageBox.Show("Error al hacer rollback: " + eRollback.Message, "Error al hacer rollback", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error al guardar: " + e.Message, "Error al guardar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Updates an existing rendición in one transaction. The header is saved with its own
        /// generadorid, deleted gastos and valores are removed, Nuevo rows are inserted with id 0
        /// and Modificado rows are updated with their Id. Rows in any other state are left as they
        /// are. Then the accounting entry procedure and the validation run. A null list makes its
        /// foreach throw, which the catch turns into a rollback and false.
        /// </summary>
        public static bool ActualizarRendicion(Entities.Rendicion_Cabecera cabecera, IList<ViewModels.RendicionGastosViewModel> gastos, IList<ViewModels.RendicionValoresViewModel> valores, 
            List<decimal> idGastosEliminados, List<decimal> idValoresEliminados) {
            using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion)) {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction()) {
                    try {
                        string mensaje;
                        // As in InsertarRendicion, the closed-month check on F_Comprobante comes
                        // first, and a failure rolls back before any write.
                        if (!ComprasDA.ControlCierresMensualesFechaComprobante(transaction, cabecera.F_Comprobante, out mensaje))
                        {
                            transaction.Rollback();
                            MessageBox.Show(mensaje, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        /*Cabecera*/
                        Rendicion_CabeceraDA.InsUpd(transaction, cabecera, cabecera.generadorid);
                        /*Eliminados*/
                        foreach (decimal id in idGastosEliminados) {
                            // Deletions run before the inserts and updates, all in the same
                            // transaction.
                            Rendicion_TercerosDA.DelConTransaction(transaction, id);
                        }
                        foreach (decimal id in idValoresEliminados) {
                            Rendicion_ValoresDA.DelConTransaction(transaction, id);
                        }
                        /*Gastos*/
                        foreach (var gasto in gastos) {
                            // The Estado of each row picks the call: a Nuevo gasto goes in with id
                            // 0, a Modificado gasto with gasto.Id, and any other state is skipped.
                            if (gasto.Estado == ViewModels.Estado.Nuevo) {
                                Rendicion_TercerosDA.InsUpd(transaction, cabecera, gasto, 0);
                            }
                            else if (gasto.Estado == ViewModels.Estado.Modificado) {
                                Rendicion_TercerosDA.InsUpd(transaction, cabecera, gasto, gasto.Id);
                            }
                        }
                        /*Valores*/
                        foreach (var valor in valores) {
                            // Valores follow the same rule as gastos: 0 for Nuevo, valor.Id for
                            // Modificado, nothing for other states.
                            if (valor.Estado == ViewModels.Estado.Nuevo) {
                                Rendicion_ValoresDA.InsUpd(transaction, cabecera, valor, 0);
                            }
                            else if (valor.Estado == ViewModels.Estado.Modificado) {
                                Rendicion_ValoresDA.InsUpd(transaction, cabecera, valor, valor.Id);
                            }
                        }
                        // Unlike InsertarRendicion, the accounting entry procedure runs only once
                        // here, before validation.
                        using (SqlCommand command = new SqlCommand("sp_Rendicion_Asiento_Ins_Upd", connection, transaction)) {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);
                            General.LogComunicacionSQL(command);
                            command.ExecuteNonQuery();
                        }

                        using (SqlCommand command = new SqlCommand("sp_Control_Datos_Validos_Rendicion_Cabecera", connection, transaction)) {
                            command.CommandType = System.Data.CommandType.StoredProcedure;
                            command.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);

                            SqlParameter parametro = command.CreateParameter();
                            parametro.ParameterName = "@Control";
                            parametro.Direction = System.Data.ParameterDirection.Output;
                            parametro.SqlDbType = System.Data.SqlDbType.VarChar;
                            parametro.Size = 255;
                            command.Parameters.Add(parametro);
                            General.LogComunicacionSQL(command);
                            command.ExecuteNonQuery();
                            mensaje = parametro.Value.ToString();

                            // Any non-empty validation text rolls back the header update, the
                            // deletions and the row changes, and the method returns false.
                            if (!String.IsNullOrEmpty(mensaje)) {
                                transaction.Rollback();

                                MessageBox.Show(mensaje, "No se pudo guardar", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                return false;
                            }
                        }

                        // The update becomes permanent only here, after validation has passed.
                        transaction.Commit();
                        return true;
                    }
                    catch (Exception e) {
                        // As in InsertarRendicion, a failed rollback gets its own message box, and
                        // the save error is then shown and false is returned.
                        try {
                            transaction.Rollback();
                        }
                        catch (Exception eRollback) {
                            MessageBox.Show("Error al hacer rollback: " + eRollback.Message, "Error al hacer rollback", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        MessageBox.Show("Error al guardar: " + e.Message, "Error al guardar", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
        }

    }
}
