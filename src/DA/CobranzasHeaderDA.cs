/*
 * Loads and saves cobranza headers through SQL Server stored procedures. selectById and existById
 * each open their own connection, call sp_Cobranzas_HeaderLoadByPrimaryKey, and use
 * loadCobranzas_Header to map a returned row. InsertarCobranza and ActualizarCobranza share one
 * connection and transaction. They run period-closing checks, write the header through
 * InsUpdHeader, which fills header.Generadorid, then write the detail, value and third-party rows
 * with that header. They rebuild the accounting entry with AsientoComprobInsUpd and commit last. A
 * failed check or an exception in that work rolls back, shows a message box and returns false
 * instead of throwing.
 */
using System;
using Alpha.Util;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using Alpha.Contable.Complementos.ViewModels;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class CobranzasHeaderDA
    {
        /// <summary>
        /// Returns the header whose Generadorid matches, or null when no row comes back or when any
        /// error occurs. Errors are shown to the user in a message box rather than rethrown, so
        /// callers cannot tell a missing row from a failed query.
        /// </summary>
        public static CobranzasHeader selectById(decimal generadorid)
        {
            // Declared outside the try so the finally block can close the reader even if mapping
            // the row throws.
            SqlDataReader sqlDataReader = null;
            CobranzasHeader result;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_Cobranzas_HeaderLoadByPrimaryKey";
                        // Timeout in seconds. The write procedures later in the class use 9000.
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                        sqlDataReader = sqlCommand.ExecuteReader();
                        // Only the first row is read. Any further rows the procedure returns are
                        // ignored.
                        if (sqlDataReader.Read())
                        {
                            // Mapping happens while the reader is still open on the current row,
                            // because loadCobranzas_Header reads columns straight from it.
                            CobranzasHeader cobranzasHeader = CobranzasHeaderDA.loadCobranzas_Header(sqlDataReader);
                            result = cobranzasHeader;
                        }
                        else
                            result = null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cobranzas_HeaderDA->Cobranzas_Header");
                result = null;
            }
            finally
            {
                if (sqlDataReader != null)
                    sqlDataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Runs the same procedure as selectById but only checks whether a row comes back, without
        /// mapping it.
        /// </summary>
        public static bool existById(decimal generadorid)
        {
            SqlDataReader sqlDataReader = null;
            bool result;
            try
            {
                using (SqlConnection sqlConnection = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand sqlCommand = new SqlCommand())
                    {
                        sqlConnection.Open();
                        sqlCommand.Connection = sqlConnection;
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.CommandText = "sp_Cobranzas_HeaderLoadByPrimaryKey";
                        sqlCommand.CommandTimeout = 300;
                        sqlCommand.Parameters.AddWithValue("@Generadorid", generadorid);
                        sqlDataReader = sqlCommand.ExecuteReader();
                        if (sqlDataReader.Read())
                            result = true;
                        else
                            result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cobranzas_HeaderDA->Cobranzas_Header");
                result = true;
            }
            finally
            {
                if (sqlDataReader != null)
                    sqlDataReader.Close();
            }
            return result;
        }

        /// <summary>
        /// Copies one reader row into a new CobranzasHeader. The caller must already have called
        /// Read() and got true. A column that holds DBNull is skipped, so that property keeps the
        /// value the CobranzasHeader constructor gives it. A column name missing from the result
        /// set makes the reader indexer throw, so the procedure must return every column listed
        /// here.
        /// </summary>
        public static CobranzasHeader loadCobranzas_Header(SqlDataReader dr)
        {
            CobranzasHeader cobranzasHeader = new CobranzasHeader();
            if (!Convert.IsDBNull(dr["Generadorid"]))
                cobranzasHeader.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            if (!Convert.IsDBNull(dr["Creadopor"]))
                cobranzasHeader.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"]))
                cobranzasHeader.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"]))
                cobranzasHeader.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"]))
                cobranzasHeader.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["Id_Empresa"]))
                cobranzasHeader.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]);
            if (!Convert.IsDBNull(dr["Id_Agente_Asiento"]))
                cobranzasHeader.Id_Agente_Asiento = Convert.ToDecimal(dr["Id_Agente_Asiento"]);
            if (!Convert.IsDBNull(dr["FechaAsiento"]))
                cobranzasHeader.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]);
            if (!Convert.IsDBNull(dr["IdModulo"]))
                cobranzasHeader.IdModulo = Convert.ToDecimal(dr["IdModulo"]);
            if (!Convert.IsDBNull(dr["IdOperacion"]))
                cobranzasHeader.IdOperacion = Convert.ToDecimal(dr["IdOperacion"]);
            if (!Convert.IsDBNull(dr["N_AsientoGlobal"]))
                cobranzasHeader.N_AsientoGlobal = Convert.ToDecimal(dr["N_AsientoGlobal"]);
            if (!Convert.IsDBNull(dr["N_AsientoPort"]))
                cobranzasHeader.N_AsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]);
            if (!Convert.IsDBNull(dr["IdComprobante"]))
                cobranzasHeader.IdComprobante = Convert.ToDecimal(dr["IdComprobante"]);
            if (!Convert.IsDBNull(dr["N_Comprobante"]))
                cobranzasHeader.N_Comprobante = Convert.ToDecimal(dr["N_Comprobante"]);
            // Text columns are copied with ToString, while numeric and date columns go through
            // Convert. A column whose type does not convert makes the whole load throw.
            if (!Convert.IsDBNull(dr["N_Comprobante_Letra"]))
                cobranzasHeader.N_Comprobante_Letra = dr["N_Comprobante_Letra"].ToString();
            if (!Convert.IsDBNull(dr["N_Comprobante_Sucursal"]))
                cobranzasHeader.N_Comprobante_Sucursal = dr["N_Comprobante_Sucursal"].ToString();
            if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"]))
                cobranzasHeader.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString();
            if (!Convert.IsDBNull(dr["F_Comprobante"]))
                cobranzasHeader.F_Comprobante = Convert.ToDateTime(dr["F_Comprobante"]);
            if (!Convert.IsDBNull(dr["idMonedaUC"]))
                cobranzasHeader.idMonedaUC = Convert.ToDecimal(dr["idMonedaUC"]);
            if (!Convert.IsDBNull(dr["idMonedaOp"]))
                cobranzasHeader.idMonedaOp = Convert.ToDecimal(dr["idMonedaOp"]);
            if (!Convert.IsDBNull(dr["TipodeCambioUC_MP"]))
                cobranzasHeader.TipodeCambioUC_MP = Convert.ToDecimal(dr["TipodeCambioUC_MP"]);
            if (!Convert.IsDBNull(dr["TipodeCambio"]))
                cobranzasHeader.TipodeCambio = Convert.ToDecimal(dr["TipodeCambio"]);
            if (!Convert.IsDBNull(dr["TipodeCambio_Modo"]))
                cobranzasHeader.TipodeCambio_Modo = dr["TipodeCambio_Modo"].ToString();
            if (!Convert.IsDBNull(dr["Observaciones"]))
                cobranzasHeader.Observaciones = dr["Observaciones"].ToString();
            if (!Convert.IsDBNull(dr["Total"]))
                cobranzasHeader.Total = Convert.ToDecimal(dr["Total"]);
            if (!Convert.IsDBNull(dr["principal_orig"]))
                cobranzasHeader.principal_orig = Convert.ToDecimal(dr["principal_orig"]);
            if (!Convert.IsDBNull(dr["IVA_Gral_orig"]))
                cobranzasHeader.IVA_Gral_orig = Convert.ToDecimal(dr["IVA_Gral_orig"]);
            if (!Convert.IsDBNull(dr["IVA_Perc_orig"]))
                cobranzasHeader.IVA_Perc_orig = Convert.ToDecimal(dr["IVA_Perc_orig"]);
            if (!Convert.IsDBNull(dr["IIBB_Perc_orig"]))
                cobranzasHeader.IIBB_Perc_orig = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
            if (!Convert.IsDBNull(dr["IG_Perc_orig"]))
                cobranzasHeader.IG_Perc_orig = Convert.ToDecimal(dr["IG_Perc_orig"]);
            if (!Convert.IsDBNull(dr["Desc_Com_orig"]))
                cobranzasHeader.Desc_Com_orig = Convert.ToDecimal(dr["Desc_Com_orig"]);
            if (!Convert.IsDBNull(dr["Desc_Fin_orig"]))
                cobranzasHeader.Desc_Fin_orig = Convert.ToDecimal(dr["Desc_Fin_orig"]);
            if (!Convert.IsDBNull(dr["IVA_Retenc_orig"]))
                cobranzasHeader.IVA_Retenc_orig = Convert.ToDecimal(dr["IVA_Retenc_orig"]);
            if (!Convert.IsDBNull(dr["IIBB_Retenc_orig"]))
                cobranzasHeader.IIBB_Retenc_orig = Convert.ToDecimal(dr["IIBB_Retenc_orig"]);
            if (!Convert.IsDBNull(dr["IG_Retenc_orig"]))
                cobranzasHeader.IG_Retenc_orig = Convert.ToDecimal(dr["IG_Retenc_orig"]);
            if (!Convert.IsDBNull(dr["Condicion_Imp"]))
                cobranzasHeader.Condicion_Imp = Convert.ToDecimal(dr["Condicion_Imp"]);
            if (!Convert.IsDBNull(dr["Carpeta"]))
                cobranzasHeader.Carpeta = dr["Carpeta"].ToString();
            return cobranzasHeader;
        }

        private static bool ControlComprobantes(CobranzasHeader header, SqlTransaction transaction)
        {
            bool result;
            // Uses the transaction's own connection and the transaction itself. SqlClient requires
            // a command on a connection with an open transaction to be enlisted in that
            // transaction.
            using (SqlCommand sqlCommand = new SqlCommand("sp_Control_Comprobantes", transaction.Connection, transaction))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter value = new SqlParameter("@Control", SqlDbType.Decimal)
                {
                    Direction = ParameterDirection.Output
                };
                sqlCommand.Parameters.Add(value);
                sqlCommand.Parameters.AddWithValue("@Gid_Registro", header.Generadorid);
                // Company and module/operation/document ids come from Program and Seguridad, not
                // from the header. The check therefore uses the session's values even if the
                // header holds others.
                sqlCommand.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                sqlCommand.Parameters.AddWithValue("@Id_Agente_Asiento", header.Id_Agente_Asiento);
                sqlCommand.Parameters.AddWithValue("@IdModulo", Seguridad.Id_Modulo);
                sqlCommand.Parameters.AddWithValue("@IdOperacion", Seguridad.Id_Operacion);
                sqlCommand.Parameters.AddWithValue("@IdComprobante", Seguridad.Id_Comprobante);
                // On insert this is the N_Comprobante the caller put in the header. The number
                // actually saved is assigned later in InsertarCobranza.
                sqlCommand.Parameters.AddWithValue("@N_Comprobante", header.N_Comprobante);
                sqlCommand.Parameters.AddWithValue("@N_Comprobante_Letra", header.N_Comprobante_Letra);
                sqlCommand.Parameters.AddWithValue("@N_Comprobante_Sucursal", header.N_Comprobante_Sucursal);
                sqlCommand.ExecuteNonQuery();
                result = (Convert.ToDecimal(value.Value) == 0m);
            }
            return result;
        }

        /// <summary>
        /// Inserts a new cobranza with all its child rows in one transaction and returns true only
        /// after Commit succeeds. The header object is changed in place: asiento numbers,
        /// comprobante number, module ids and Generadorid are set on it. Those values stay on the
        /// caller's object even if the transaction is later rolled back.
        /// </summary>
        public static bool InsertarCobranza(CobranzasHeader header, IList<CobranzasValores> cobranzasValores, IList<DetalleCobranzaViewModel> cobranzasDetalle, IList<CobranzasTerceros> cobranzasTerceros)
        {
            bool result;
            using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
            {
                connection.Open();
                using (SqlTransaction sqlTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        string res;
                        // The three checks run in this order: comprobante date against closed
                        // periods, the comprobante control, then asiento date against closed
                        // periods. The first one that fails rolls back, shows its message and
                        // stops the rest.
                        if (!ComprasDA.ControlCierresMensualesFechaComprobante(sqlTransaction, header.F_Comprobante, out res))
                        {
                            // Rollback is called explicitly here because returning without it
                            // would leave the transaction to be rolled back only when it is
                            // disposed.
                            sqlTransaction.Rollback();
                            MessageBox.Show(res, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = false;
                        }
                        else if (!CobranzasHeaderDA.ControlComprobantes(header, sqlTransaction))
                        {
                            sqlTransaction.Rollback();
                            MessageBox.Show("No se pudo grabar el recibo", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = false;
                        }
                        else if (!ComprasDA.ControlCierresMensualesFechaAsiento(sqlTransaction, header.FechaAsiento, out res))
                        {
                            sqlTransaction.Rollback();
                            MessageBox.Show(res, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = false;
                        }
                        else
                        {
                            decimal number;
                            decimal number2;
                            // Both asiento numbers are obtained inside this transaction, so a
                            // rollback releases them together with everything else.
                            Rendicion_CabeceraDA.GetNumerosAsientosIns(sqlTransaction, out number, out number2);
                            header.N_AsientoGlobal = number;
                            header.N_AsientoPort = number2;
                            // The returned number replaces whatever N_Comprobante the caller
                            // supplied, so the saved number is the one reserved in this
                            // transaction.
                            header.N_Comprobante = PagosDA.InsertarNumeroComprobante(14, header.N_Comprobante_Letra, header.N_Comprobante_Sucursal, sqlTransaction);
                            header.IdModulo = Seguridad.Id_Modulo;
                            header.IdOperacion = Seguridad.Id_Operacion;
                            header.IdComprobante = Seguridad.Id_Comprobante;
                            // Passing zero as the insert/update flag asks for an insert.
                            // InsUpdHeader then writes the new id into header.Generadorid, which
                            // the child inserts below and AsientoComprobInsUpd rely on. So this
                            // call must come before them.
                            CobranzasHeaderDA.InsUpdHeader(decimal.Zero, header, sqlTransaction);
                            // Every detail, value and third-party row is inserted with a zero id,
                            // whatever its Estado. Empty lists simply insert nothing.
                            foreach (DetalleCobranzaViewModel current in cobranzasDetalle)
                                CobranzasDetailDA.InsUpd(decimal.Zero, header, current, sqlTransaction);
                            foreach (CobranzasValores current2 in cobranzasValores)
                                CobranzasValoresDA.InsUpd(decimal.Zero, header, current2, sqlTransaction);
                            foreach (CobranzasTerceros current3 in cobranzasTerceros)
                                CobranzasTercerosDA.InsUpd(decimal.Zero, header, current3, sqlTransaction);
                            // Runs after all child rows exist, so the accounting entry is built
                            // from the complete cobranza.
                            CobranzasHeaderDA.AsientoComprobInsUpd(header.Generadorid, sqlTransaction);
                            sqlTransaction.Commit();
                            result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rollback is wrapped in its own try because it throws if the transaction
                        // has already completed or the connection has failed, for example when
                        // Commit itself threw. That error is shown first, then the original one.
                        try
                        {
                            sqlTransaction.Rollback();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        MessageBox.Show("Error al insertar cobranza: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Updates an existing cobranza in one transaction. It rewrites the header, deletes the
        /// child rows whose ids were removed, then inserts or updates changed children and rebuilds
        /// the accounting entry. Unlike InsertarCobranza, it runs only the two closing-date checks,
        /// not the comprobante control. It also keeps the header's existing asiento and comprobante
        /// numbers.
        /// </summary>
        public static bool ActualizarCobranza(CobranzasHeader header, IList<CobranzasValores> cobranzasValores, IList<DetalleCobranzaViewModel> cobranzasDetalle, IList<CobranzasTerceros> cobranzasTerceros, List<decimal> idValoresAEliminar, List<decimal> idCobranzasAImputarAEliminar, List<decimal> idTercerosAEliminar)
        {
            bool result;
            using (SqlConnection connection = new SqlConnection(Program.CadenaConeccion))
            {
                connection.Open();
                using (SqlTransaction sqlTransaction = connection.BeginTransaction())
                {
                    try
                    {
                        string res;
                        if (!ComprasDA.ControlCierresMensualesFechaComprobante(sqlTransaction, header.F_Comprobante, out res))
                        {
                            sqlTransaction.Rollback();
                            MessageBox.Show(res, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = false;
                        }
                        else if (!ComprasDA.ControlCierresMensualesFechaAsiento(sqlTransaction, header.FechaAsiento, out res))
                        {
                            sqlTransaction.Rollback();
                            MessageBox.Show(res, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            result = false;
                        }
                        else
                        {
                            // Passing the existing Generadorid as the flag selects the update path
                            // of sp_Cobranzas_Header_Ins_Upd. InsUpdHeader still overwrites
                            // header.Generadorid with the procedure's output.
                            CobranzasHeaderDA.InsUpdHeader(header.Generadorid, header, sqlTransaction);
                            // Deletions of values, detail rows and third-party rows are done
                            // before any of the inserts and updates below, each by id and in list
                            // order.
                            foreach (decimal current in idValoresAEliminar)
                            {
                                decimal val = current;
                                CobranzasValoresDA.Del(val, sqlTransaction);
                            }
                            foreach (decimal current2 in idCobranzasAImputarAEliminar)
                            {
                                decimal val2 = current2;
                                CobranzasDetailDA.Del(val2, sqlTransaction);
                            }
                            foreach (decimal current3 in idTercerosAEliminar)
                            {
                                decimal val3 = current3;
                                CobranzasTercerosDA.Del(val3, sqlTransaction);
                            }
                            foreach (DetalleCobranzaViewModel current4 in cobranzasDetalle)
                            {
                                // Rows marked Estado.SinCambios are skipped, so only rows changed
                                // since loading are written. Each row's own Generadorid is passed
                                // as the flag, so the child procedure decides between insert and
                                // update from that id.
                                if (current4.Estado != Estado.SinCambios)
                                    CobranzasDetailDA.InsUpd(current4.Generadorid, header, current4, sqlTransaction);
                            }
                            foreach (CobranzasValores current5 in cobranzasValores)
                            {
                                if (current5.Estado != Estado.SinCambios)
                                    CobranzasValoresDA.InsUpd((decimal)current5.Generadorid, header, current5, sqlTransaction);
                            }
                            foreach (CobranzasTerceros current6 in cobranzasTerceros)
                            {
                                if (current6.Estado != Estado.SinCambios)
                                    CobranzasTercerosDA.InsUpd(current6.Generadorid, header, current6, sqlTransaction);
                            }
                            // Rebuilt after every header and child change, even when only the
                            // header changed, so the entry matches the saved cobranza.
                            CobranzasHeaderDA.AsientoComprobInsUpd(header.Generadorid, sqlTransaction);
                            sqlTransaction.Commit();
                            result = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        try
                        {
                            sqlTransaction.Rollback();
                        }
                        catch (Exception ex2)
                        {
                            MessageBox.Show("Error al hacer rollback: " + ex2.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }
                        MessageBox.Show("Error al actualizar cobranza: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Calls sp_Cobranzas_Asiento_Comprob_Ins_Upd for one header id inside the given
        /// transaction. The three retention amounts are always sent as 0, and the method always
        /// returns 1 when the procedure does not throw. Both callers ignore that value.
        /// </summary>
        private static decimal AsientoComprobInsUpd(decimal IdCobranzasHeader, SqlTransaction transaction)
        {
            decimal result;
            using (SqlCommand sqlCommand = new SqlCommand("sp_Cobranzas_Asiento_Comprob_Ins_Upd", transaction.Connection, transaction))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                sqlCommand.Parameters.AddWithValue("@Id_Cobranzas_Header", IdCobranzasHeader);
                sqlCommand.Parameters.AddWithValue("@Cobros_IVA_Retencion_orig", 0);
                sqlCommand.Parameters.AddWithValue("@Cobros_IIBB_Retencion_orig", 0);
                sqlCommand.Parameters.AddWithValue("@Cobros_IG_Retencion_orig", 0);
                // A 9000-second timeout allows a long-running procedure to finish while the
                // transaction stays open.
                sqlCommand.CommandTimeout = 9000;
                General.LogComunicacionSQL(sqlCommand);
                sqlCommand.ExecuteNonQuery();
                result = 1m;
            }
            return result;
        }

        private static decimal InsUpdHeader(decimal insUpd, CobranzasHeader header, SqlTransaction transaction)
        {
            decimal generadorid;
            using (SqlCommand sqlCommand = new SqlCommand("sp_Cobranzas_Header_Ins_Upd", transaction.Connection, transaction))
            {
                sqlCommand.CommandType = CommandType.StoredProcedure;
                SqlParameter value = new SqlParameter("@Generadorid", SqlDbType.Decimal)
                {
                    Direction = ParameterDirection.Output
                };
                sqlCommand.Parameters.Add(value);
                sqlCommand.Parameters.AddWithValue("@Ins_Upd", insUpd);
                // Creator and modifier, and both timestamps, are sent with the current user and
                // the local time on every call, inserts and updates alike.
                sqlCommand.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                sqlCommand.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                sqlCommand.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                sqlCommand.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                // The company id is taken from Program.IdEmpresa, not from header.Id_Empresa.
                sqlCommand.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                sqlCommand.Parameters.AddWithValue("@Id_Agente_Asiento", header.Id_Agente_Asiento);
                sqlCommand.Parameters.AddWithValue("@FechaAsiento", header.FechaAsiento);
                sqlCommand.Parameters.AddWithValue("@IdModulo", header.IdModulo);
                sqlCommand.Parameters.AddWithValue("@IdOperacion", header.IdOperacion);
                sqlCommand.Parameters.AddWithValue("@N_AsientoGlobal", header.N_AsientoGlobal);
                sqlCommand.Parameters.AddWithValue("@N_AsientoPort", header.N_AsientoPort);
                sqlCommand.Parameters.AddWithValue("@IdComprobante", header.IdComprobante);
                sqlCommand.Parameters.AddWithValue("@N_Comprobante", header.N_Comprobante);
                // Null strings are sent as empty strings. AddWithValue with a null value leaves
                // the parameter without a value and the procedure call fails.
                sqlCommand.Parameters.AddWithValue("@N_Comprobante_Letra", header.N_Comprobante_Letra ?? "");
                sqlCommand.Parameters.AddWithValue("@N_Comprobante_Sucursal", header.N_Comprobante_Sucursal ?? "");
                sqlCommand.Parameters.AddWithValue("@N_ComprobanteFiscal", header.N_ComprobanteFiscal ?? "");
                sqlCommand.Parameters.AddWithValue("@F_Comprobante", header.F_Comprobante);
                sqlCommand.Parameters.AddWithValue("@idMonedaUC", header.idMonedaUC);
                sqlCommand.Parameters.AddWithValue("@idMonedaOp", header.idMonedaOp);
                sqlCommand.Parameters.AddWithValue("@TipodeCambioUC_MP", header.TipodeCambioUC_MP);
                sqlCommand.Parameters.AddWithValue("@TipodeCambio", header.TipodeCambio);
                sqlCommand.Parameters.AddWithValue("@TipodeCambio_Modo", header.TipodeCambio_Modo ?? "");
                sqlCommand.Parameters.AddWithValue("@Observaciones", header.Observaciones ?? "");
                sqlCommand.Parameters.AddWithValue("@Total", header.Total);
                sqlCommand.Parameters.AddWithValue("@principal_orig", header.principal_orig);
                sqlCommand.Parameters.AddWithValue("@IVA_Gral_orig", header.IVA_Gral_orig);
                sqlCommand.Parameters.AddWithValue("@IVA_Perc_orig", header.IVA_Perc_orig);
                sqlCommand.Parameters.AddWithValue("@IIBB_Perc_orig", header.IIBB_Perc_orig);
                sqlCommand.Parameters.AddWithValue("@IG_Perc_orig", header.IG_Perc_orig);
                sqlCommand.Parameters.AddWithValue("@Desc_Com_orig", header.Desc_Com_orig);
                sqlCommand.Parameters.AddWithValue("@Desc_Fin_orig", header.Desc_Fin_orig);
                sqlCommand.Parameters.AddWithValue("@IVA_Retenc_orig", header.IVA_Retenc_orig);
                sqlCommand.Parameters.AddWithValue("@IIBB_Retenc_orig", header.IIBB_Retenc_orig);
                sqlCommand.Parameters.AddWithValue("@IG_Retenc_orig", header.IG_Retenc_orig);
                sqlCommand.Parameters.AddWithValue("@Condicion_Imp", header.Condicion_Imp);
                sqlCommand.Parameters.AddWithValue("@Carpeta", header.Carpeta ?? "");
                sqlCommand.CommandTimeout = 9000;
                General.LogComunicacionSQL(sqlCommand);
                sqlCommand.ExecuteNonQuery();
                // Convert.ToDecimal throws if the procedure leaves @Generadorid as DBNull. That
                // exception reaches the caller's catch and the whole transaction is rolled back.
                header.Generadorid = Convert.ToDecimal(value.Value);
                generadorid = header.Generadorid;
            }
            return generadorid;
        }
    }
}
