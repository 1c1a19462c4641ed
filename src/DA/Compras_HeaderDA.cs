/*
 * Reads, writes and deletes purchase header rows (Compras_Header) through stored procedures and
 * one SQL query. Header_Ins_Upd and ObtenerNumerosAsiento run on the caller's open SqlTransaction
 * and let exceptions propagate, so the transaction's owner decides what happens on failure. When
 * insUpd is 0, Header_Ins_Upd first calls ObtenerNumerosAsiento, which writes two new entry
 * numbers onto the header, and then sends the header's fields to sp_Compras_Header_Ins_Upd.
 * selectAll, selectById and DeleteById each open their own connection from
 * Program.CadenaConeccion. They log and show any error, then return null or false, and each read
 * passes its rows through loadCompras_Header. Program.IdEmpresa and Program.IdUsuario supply the
 * company and the user; they are never taken from the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using Alpha.Util;
using Alpha.Contable.Complementos.Entities;
using Alpha.Util.Log;



namespace Alpha.Contable.Complementos.DA
{
    public static class Compras_HeaderDA
    {
        /// <summary>
        /// Asks sp_NumerosdeAsientos_Ins for two numbers for Program.IdEmpresa and stores them in
        /// header.N_AsientoGlobal and header.N_AsientoPort, replacing any values already on the
        /// header.
        /// </summary>
        private static void ObtenerNumerosAsiento(SqlTransaction transaccion, Compras_Header header)
        {
            using (SqlCommand comNumeros = new SqlCommand())
            {
                // The command is enlisted in the caller's transaction and uses that transaction's
                // connection. ADO.NET requires the two to match, and the numbers are then issued
                // under the same transaction as the header insert that uses them.
                comNumeros.Transaction = transaccion;
                comNumeros.Connection = transaccion.Connection;
                comNumeros.CommandType = CommandType.StoredProcedure;
                comNumeros.CommandText = "sp_NumerosdeAsientos_Ins";
                comNumeros.Parameters.AddWithValue("@IdPort", Program.IdEmpresa);
                // Both outputs are declared as Decimal with no value passed in, so their values
                // come only from the procedure.
                SqlParameter iParam = comNumeros.CreateParameter();
                iParam.SqlDbType = SqlDbType.Decimal;
                iParam.ParameterName = "@NumeroGral";
                iParam.Direction = ParameterDirection.Output;
                comNumeros.Parameters.Add(iParam);
                SqlParameter iParam2 = comNumeros.CreateParameter();
                iParam2.SqlDbType = SqlDbType.Decimal;
                iParam2.ParameterName = "@NumeroPort";
                iParam2.Direction = ParameterDirection.Output;
                comNumeros.Parameters.Add(iParam2);
                
                // The command is logged before it runs, so the logging call still happens when
                // execution then throws.
                General.LogComunicacionSQL(comNumeros);
                comNumeros.ExecuteNonQuery();
                
                // If the procedure leaves an output unset, its Value is DBNull and
                // Convert.ToDecimal throws. The exception reaches the caller of Header_Ins_Upd
                // before the header command is built.
                header.N_AsientoGlobal = Convert.ToDecimal(iParam.Value);
                header.N_AsientoPort = Convert.ToDecimal(iParam2.Value);
            }
        }
        public static Int32 Header_Ins_Upd(SqlTransaction transaccion, Compras_Header compras_header, Decimal insUpd)
        {
            // Example: with insUpd = 0, the two numbers returned by sp_NumerosdeAsientos_Ins
            // overwrite the header's fields and are sent below as @N_AsientoGlobal and
            // @N_AsientoPort. With insUpd = 1 this step is skipped and the header's existing
            // numbers are sent as they are.
            if (insUpd == 0)
            {
                ObtenerNumerosAsiento(transaccion, compras_header);
            }
            using (SqlCommand cmdHeader = new SqlCommand())
            {
                cmdHeader.Transaction = transaccion;
                cmdHeader.Connection = transaccion.Connection;
                cmdHeader.CommandType = CommandType.StoredProcedure;
                cmdHeader.CommandText = "sp_Compras_Header_Ins_Upd";
                // The timeout is 100 seconds; when it expires the exception goes to the caller,
                // which still holds the open transaction.
                cmdHeader.CommandTimeout = 100;
                // The output is declared as Int. The generated id is read from it after the call
                // and returned as the method's result.
                SqlParameter cmdId = cmdHeader.Parameters.Add("@Generadorid", SqlDbType.Int);
                cmdId.Direction = ParameterDirection.Output;
                cmdHeader.Parameters.AddWithValue("@Ins_Upd", insUpd);
                cmdHeader.Parameters.AddWithValue("@Creadopor", compras_header.Creadopor);
                cmdHeader.Parameters.AddWithValue("@Creadoel", compras_header.Creadoel);
                cmdHeader.Parameters.AddWithValue("@Modificadopor", compras_header.Modificadopor);
                cmdHeader.Parameters.AddWithValue("@Modificadoel", compras_header.Modificadoel);
                // The company comes from Program.IdEmpresa, not from compras_header.Id_Empresa, so
                // every write goes to the current company.
                cmdHeader.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmdHeader.Parameters.AddWithValue("@Id_Agente_Asiento", compras_header.Id_Agente_Asiento);
                cmdHeader.Parameters.AddWithValue("@FechaAsiento", compras_header.FechaAsiento);
                cmdHeader.Parameters.AddWithValue("@IdModulo", compras_header.IdModulo);
                cmdHeader.Parameters.AddWithValue("@IdOperacion", compras_header.IdOperacion);
                cmdHeader.Parameters.AddWithValue("@N_AsientoGlobal", compras_header.N_AsientoGlobal);
                cmdHeader.Parameters.AddWithValue("@N_AsientoPort", compras_header.N_AsientoPort);
                cmdHeader.Parameters.AddWithValue("@IdComprobante", compras_header.IdComprobante);
                cmdHeader.Parameters.AddWithValue("@N_Comprobante", compras_header.N_Comprobante);
                cmdHeader.Parameters.AddWithValue("@N_Comprobante_Letra", compras_header.N_Comprobante_Letra);
                cmdHeader.Parameters.AddWithValue("@N_Comprobante_Sucursal", compras_header.N_Comprobante_Sucursal);
                // In ADO.NET, a parameter whose Value is null counts as not supplied. Replacing
                // null strings with an empty string makes sure these optional text fields are
                // always sent to the procedure.
                cmdHeader.Parameters.AddWithValue("@N_ComprobanteFiscal", compras_header.N_ComprobanteFiscal??"");
                cmdHeader.Parameters.AddWithValue("@F_Comprobante", compras_header.F_Comprobante);
                // A fixed date of 1900-01-01 is always sent, whatever value
                // compras_header.F_Concertacion holds.
                cmdHeader.Parameters.AddWithValue("@F_Concertacion", new DateTime(1900,1,1));
                cmdHeader.Parameters.AddWithValue("@F_Vencimiento", compras_header.F_Vencimiento);
                cmdHeader.Parameters.AddWithValue("@idMonedaUC", compras_header.idMonedaUC);
                cmdHeader.Parameters.AddWithValue("@idMonedaOp", compras_header.idMonedaOp);
                cmdHeader.Parameters.AddWithValue("@TipodeCambioUC_MP", compras_header.TipodeCambioUC_MP);
                cmdHeader.Parameters.AddWithValue("@TipodeCambio", compras_header.TipodeCambio);
                cmdHeader.Parameters.AddWithValue("@TipodeCambio_Modo", compras_header.TipodeCambio_Modo??"");
                cmdHeader.Parameters.AddWithValue("@Observaciones", compras_header.Observaciones??"");
                cmdHeader.Parameters.AddWithValue("@Total", compras_header.Total);
                cmdHeader.Parameters.AddWithValue("@principal_orig", compras_header.principal_orig);
                cmdHeader.Parameters.AddWithValue("@IVA_Gral_orig", compras_header.IVA_Gral_orig);
                cmdHeader.Parameters.AddWithValue("@IVA_Perc_orig", compras_header.IVA_Perc_orig);
                cmdHeader.Parameters.AddWithValue("@IIBB_Perc_orig", compras_header.IIBB_Perc_orig);
                cmdHeader.Parameters.AddWithValue("@IG_Perc_orig", compras_header.IG_Perc_orig);
                cmdHeader.Parameters.AddWithValue("@Desc_Com_orig", compras_header.Desc_Com_orig);
                cmdHeader.Parameters.AddWithValue("@Desc_Fin_orig", compras_header.Desc_Fin_orig);
                cmdHeader.Parameters.AddWithValue("@Recarg_Com_orig", compras_header.Recarg_Com_orig);
                cmdHeader.Parameters.AddWithValue("@Recarg_Fin_orig", compras_header.Recarg_Fin_orig);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVA_Desc_Com", compras_header.Tasa_IVA_Desc_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVAPer_Desc_Com", compras_header.Tasa_IVAPer_Desc_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IIBB_Desc_Com", compras_header.Tasa_IIBB_Desc_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IG_Desc_Com", compras_header.Tasa_IG_Desc_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVA_Desc_Fin", compras_header.Tasa_IVA_Desc_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVAPer_Desc_Fin", compras_header.Tasa_IVAPer_Desc_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IIBB_Desc_Fin", compras_header.Tasa_IIBB_Desc_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IG_Desc_Fin", compras_header.Tasa_IG_Desc_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVA_Recarg_Com", compras_header.Tasa_IVA_Recarg_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVAPer_Recarg_Com", compras_header.Tasa_IVAPer_Recarg_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IIBB_Recarg_Com", compras_header.Tasa_IIBB_Recarg_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IG_Recarg_Com", compras_header.Tasa_IG_Recarg_Com);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVA_Recarg_Fin", compras_header.Tasa_IVA_Recarg_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IVAPer_Recarg_Fin", compras_header.Tasa_IVAPer_Recarg_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IIBB_Recarg_Fin", compras_header.Tasa_IIBB_Recarg_Fin);
                cmdHeader.Parameters.AddWithValue("@Tasa_IG_Recarg_Fin", compras_header.Tasa_IG_Recarg_Fin);
                cmdHeader.Parameters.AddWithValue("@Observ_Desc_Com", compras_header.Observ_Desc_Com??"");
                cmdHeader.Parameters.AddWithValue("@Observ_Desc_Fin", compras_header.Observ_Desc_Fin??"");
                cmdHeader.Parameters.AddWithValue("@Observ_Recarg_Com", compras_header.Observ_Recarg_Com??"");
                cmdHeader.Parameters.AddWithValue("@Observ_Recarg_Fin", compras_header.Observ_Recarg_Fin??"");
                cmdHeader.Parameters.AddWithValue("@Ingreso_a_Stock", compras_header.Ingreso_a_Stock??"");
                cmdHeader.Parameters.AddWithValue("@Condicion_Imp", compras_header.Condicion_Imp);
                cmdHeader.Parameters.AddWithValue("@Nombre_Proveedor_Generico", compras_header.Nombre_Proveedor_Generico??"");
                cmdHeader.Parameters.AddWithValue("@Documento_Numero_Generico", compras_header.Documento_Numero_Generico??"");
                cmdHeader.Parameters.AddWithValue("@IIBB_Perc_BsAs_orig", compras_header.IIBB_Perc_BsAs_orig);
                cmdHeader.Parameters.AddWithValue("@Jurisdiccion", compras_header.Jurisdiccion??"");
                cmdHeader.Parameters.AddWithValue("@Tipo_Ingreso", compras_header.Tipo_Ingreso);
                cmdHeader.Parameters.AddWithValue("@Id_CondIVA", compras_header.Id_CondIVA);
                // Logs the finished command, with its full parameter list, before it runs inside
                // the transaction.
                General.LogComunicacionSQL(cmdHeader);
                cmdHeader.ExecuteNonQuery();

                // Convert.ToInt32 throws if the procedure leaves @Generadorid as DBNull, so a
                // missing id surfaces as an exception rather than a zero.
                return Convert.ToInt32(cmdId.Value);
            }
        }

        public static List<Entities.Compras_Header> selectBy(Int32 id1, Int32 id2)
        {
            return null;
        }

        /// <summary>
        /// Returns every row from sp_Compras_HeaderLoadAll with a 10-second timeout. It returns an
        /// empty list when there are no rows, and null after logging and showing any error,
        /// including one while mapping a row.
        /// </summary>
        public static List<Entities.Compras_Header> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cn.Open();
                        List<Entities.Compras_Header> list = new List<Entities.Compras_Header>();
                        cm.Connection = cn;
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "sp_Compras_HeaderLoadAll";
                        cm.CommandTimeout = 10;
                        dr = cm.ExecuteReader();
                        while (dr.Read())
                        {
                            Entities.Compras_Header item = loadCompras_Header(dr);
                            list.Add(item);
                        }
                        return list;
                    }
                }
            }
            catch (Exception error)
            {
                MyLog.getLog().Error("Error:" + error.Message);
                MessageBox.Show(error.Message, "Compras_HeaderDA->SelectAll");
                return null;
            }
            finally
            {
                // The reader is closed on every path; the connection and command are released by
                // their using blocks.
                if (dr != null)
                {
                    dr.Close();
                }
            }
        } //fin selectAll()

        
        public static bool DeleteById(Decimal generadorid)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cn.Open();
                        cm.Connection = cn;
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.CommandText = "sp_Compras_Header_Del";
                        cm.CommandTimeout = 10;
                        cm.Parameters.AddWithValue("@Id_Compras_Header", generadorid);
                        cm.Parameters.AddWithValue("@IdUsuario", Program.IdUsuario);
                        // @Cuantos is a Decimal output. Convert.ToInt32 rounds it, and a DBNull
                        // value throws, which the catch block turns into false.
                        SqlParameter iFete = cm.CreateParameter();
                        iFete.ParameterName = "@Cuantos";
                        iFete.SqlDbType = SqlDbType.Decimal;
                        iFete.Direction = ParameterDirection.Output;
                        cm.Parameters.Add(iFete);
                        General.LogComunicacionSQL(cm);
                        cm.ExecuteNonQuery();
                        Int32 dt = Convert.ToInt32(iFete.Value);
                       return (dt == 0);
                    }
                }
            }
            catch (Exception error)
            {
                MyLog.getLog().Error("Error:" + error.Message);
                MessageBox.Show(error.Message, "Compras_HeaderDA->Compras_HeaderDeleteById");
                return false;
            }
        }//fin deleteById()

       
        /// <summary>
        /// Looks up one header by Generadorid with a parameterized text query, since CommandType is
        /// left at Text. It returns the first matching row, or null when no row matches or an error
        /// occurs. Callers therefore cannot tell "not found" from "failed" by the return value
        /// alone.
        /// </summary>
        public static Entities.Compras_Header selectById(Decimal generadorid)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cm = new SqlCommand())
                    {
                        cn.Open();
                        cm.Connection = cn;
                        // SELECT * returns the table's own columns, so every column name that
                        // loadCompras_Header reads must exist in Compras_Header.
                        cm.CommandText = "SELECT * FROM Compras_Header WHERE Generadorid=@Generadorid";
                        cm.CommandTimeout = 10;
                        cm.Parameters.AddWithValue("@Generadorid", generadorid);
                        dr = cm.ExecuteReader();
                        // Only the first row is read; any further rows with the same Generadorid
                        // are ignored.
                        if (dr.Read())
                        {
                            Entities.Compras_Header item = loadCompras_Header(dr);
                            return item;
                        }
                        else
                            return null;
                    }
                }
            }
            catch (Exception error)
            {
                MyLog.getLog().Error("Error:" + error.Message);
                MessageBox.Show(error.Message, "Compras_HeaderDA->Compras_HeaderSelectById");
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }//fin selectById()

       
        
        /// <summary>
        /// Maps the current reader row to a new Compras_Header by column name. A column holding
        /// DBNull is skipped, so that property keeps the value of a new entity. A column missing
        /// from the result set makes the indexer throw, which the reading methods turn into null.
        /// </summary>
        public static Entities.Compras_Header loadCompras_Header(SqlDataReader dr)
        {
            Entities.Compras_Header item = new Entities.Compras_Header();
            if (!Convert.IsDBNull(dr["Generadorid"])) item.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            if (!Convert.IsDBNull(dr["Creadopor"])) item.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"])) item.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"])) item.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"])) item.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["Id_Empresa"])) item.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]);
            if (!Convert.IsDBNull(dr["Id_Agente_Asiento"])) item.Id_Agente_Asiento = Convert.ToDecimal(dr["Id_Agente_Asiento"]);
            if (!Convert.IsDBNull(dr["FechaAsiento"])) item.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]);
            if (!Convert.IsDBNull(dr["IdModulo"])) item.IdModulo = Convert.ToDecimal(dr["IdModulo"]);
            if (!Convert.IsDBNull(dr["IdOperacion"])) item.IdOperacion = Convert.ToDecimal(dr["IdOperacion"]);
            if (!Convert.IsDBNull(dr["N_AsientoGlobal"])) item.N_AsientoGlobal = Convert.ToDecimal(dr["N_AsientoGlobal"]);
            if (!Convert.IsDBNull(dr["N_AsientoPort"])) item.N_AsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]);
            if (!Convert.IsDBNull(dr["IdComprobante"])) item.IdComprobante = Convert.ToDecimal(dr["IdComprobante"]);
            if (!Convert.IsDBNull(dr["N_Comprobante"])) item.N_Comprobante = Convert.ToDecimal(dr["N_Comprobante"]);
            if (!Convert.IsDBNull(dr["N_Comprobante_Letra"])) item.N_Comprobante_Letra = dr["N_Comprobante_Letra"].ToString();
            if (!Convert.IsDBNull(dr["N_Comprobante_Sucursal"])) item.N_Comprobante_Sucursal = dr["N_Comprobante_Sucursal"].ToString();
            if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"])) item.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString();
            if (!Convert.IsDBNull(dr["F_Comprobante"])) item.F_Comprobante = Convert.ToDateTime(dr["F_Comprobante"]);
            // Reads F_Concertacion back as stored. For rows written by Header_Ins_Upd, that is the
            // fixed 1900-01-01 date sent there.
            if (!Convert.IsDBNull(dr["F_Concertacion"])) item.F_Concertacion = Convert.ToDateTime(dr["F_Concertacion"]);
            if (!Convert.IsDBNull(dr["F_Vencimiento"])) item.F_Vencimiento = Convert.ToDateTime(dr["F_Vencimiento"]);
            if (!Convert.IsDBNull(dr["idMonedaUC"])) item.idMonedaUC = Convert.ToDecimal(dr["idMonedaUC"]);
            if (!Convert.IsDBNull(dr["idMonedaOp"])) item.idMonedaOp = Convert.ToDecimal(dr["idMonedaOp"]);
            if (!Convert.IsDBNull(dr["TipodeCambioUC_MP"])) item.TipodeCambioUC_MP = Convert.ToDecimal(dr["TipodeCambioUC_MP"]);
            if (!Convert.IsDBNull(dr["TipodeCambio"])) item.TipodeCambio = Convert.ToDecimal(dr["TipodeCambio"]);
            if (!Convert.IsDBNull(dr["TipodeCambio_Modo"])) item.TipodeCambio_Modo = dr["TipodeCambio_Modo"].ToString();
            if (!Convert.IsDBNull(dr["Observaciones"])) item.Observaciones = dr["Observaciones"].ToString();
            if (!Convert.IsDBNull(dr["Total"])) item.Total = Convert.ToDecimal(dr["Total"]);
            if (!Convert.IsDBNull(dr["principal_orig"])) item.principal_orig = Convert.ToDecimal(dr["principal_orig"]);
            if (!Convert.IsDBNull(dr["IVA_Gral_orig"])) item.IVA_Gral_orig = Convert.ToDecimal(dr["IVA_Gral_orig"]);
            if (!Convert.IsDBNull(dr["IVA_Perc_orig"])) item.IVA_Perc_orig = Convert.ToDecimal(dr["IVA_Perc_orig"]);
            if (!Convert.IsDBNull(dr["IIBB_Perc_orig"])) item.IIBB_Perc_orig = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
            if (!Convert.IsDBNull(dr["IG_Perc_orig"])) item.IG_Perc_orig = Convert.ToDecimal(dr["IG_Perc_orig"]);
            if (!Convert.IsDBNull(dr["Desc_Com_orig"])) item.Desc_Com_orig = Convert.ToDecimal(dr["Desc_Com_orig"]);
            if (!Convert.IsDBNull(dr["Desc_Fin_orig"])) item.Desc_Fin_orig = Convert.ToDecimal(dr["Desc_Fin_orig"]);
            if (!Convert.IsDBNull(dr["Recarg_Com_orig"])) item.Recarg_Com_orig = Convert.ToDecimal(dr["Recarg_Com_orig"]);
            if (!Convert.IsDBNull(dr["Recarg_Fin_orig"])) item.Recarg_Fin_orig = Convert.ToDecimal(dr["Recarg_Fin_orig"]);
            if (!Convert.IsDBNull(dr["Tasa_IVA_Desc_Com"])) item.Tasa_IVA_Desc_Com = Convert.ToDecimal(dr["Tasa_IVA_Desc_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IVAPer_Desc_Com"])) item.Tasa_IVAPer_Desc_Com = Convert.ToDecimal(dr["Tasa_IVAPer_Desc_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IIBB_Desc_Com"])) item.Tasa_IIBB_Desc_Com = Convert.ToDecimal(dr["Tasa_IIBB_Desc_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IG_Desc_Com"])) item.Tasa_IG_Desc_Com = Convert.ToDecimal(dr["Tasa_IG_Desc_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IVA_Desc_Fin"])) item.Tasa_IVA_Desc_Fin = Convert.ToDecimal(dr["Tasa_IVA_Desc_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IVAPer_Desc_Fin"])) item.Tasa_IVAPer_Desc_Fin = Convert.ToDecimal(dr["Tasa_IVAPer_Desc_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IIBB_Desc_Fin"])) item.Tasa_IIBB_Desc_Fin = Convert.ToDecimal(dr["Tasa_IIBB_Desc_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IG_Desc_Fin"])) item.Tasa_IG_Desc_Fin = Convert.ToDecimal(dr["Tasa_IG_Desc_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IVA_Recarg_Com"])) item.Tasa_IVA_Recarg_Com = Convert.ToDecimal(dr["Tasa_IVA_Recarg_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IVAPer_Recarg_Com"])) item.Tasa_IVAPer_Recarg_Com = Convert.ToDecimal(dr["Tasa_IVAPer_Recarg_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IIBB_Recarg_Com"])) item.Tasa_IIBB_Recarg_Com = Convert.ToDecimal(dr["Tasa_IIBB_Recarg_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IG_Recarg_Com"])) item.Tasa_IG_Recarg_Com = Convert.ToDecimal(dr["Tasa_IG_Recarg_Com"]);
            if (!Convert.IsDBNull(dr["Tasa_IVA_Recarg_Fin"])) item.Tasa_IVA_Recarg_Fin = Convert.ToDecimal(dr["Tasa_IVA_Recarg_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IVAPer_Recarg_Fin"])) item.Tasa_IVAPer_Recarg_Fin = Convert.ToDecimal(dr["Tasa_IVAPer_Recarg_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IIBB_Recarg_Fin"])) item.Tasa_IIBB_Recarg_Fin = Convert.ToDecimal(dr["Tasa_IIBB_Recarg_Fin"]);
            if (!Convert.IsDBNull(dr["Tasa_IG_Recarg_Fin"])) item.Tasa_IG_Recarg_Fin = Convert.ToDecimal(dr["Tasa_IG_Recarg_Fin"]);
            if (!Convert.IsDBNull(dr["Observ_Desc_Com"])) item.Observ_Desc_Com = dr["Observ_Desc_Com"].ToString();
            if (!Convert.IsDBNull(dr["Observ_Desc_Fin"])) item.Observ_Desc_Fin = dr["Observ_Desc_Fin"].ToString();
            if (!Convert.IsDBNull(dr["Observ_Recarg_Com"])) item.Observ_Recarg_Com = dr["Observ_Recarg_Com"].ToString();
            if (!Convert.IsDBNull(dr["Observ_Recarg_Fin"])) item.Observ_Recarg_Fin = dr["Observ_Recarg_Fin"].ToString();
            if (!Convert.IsDBNull(dr["Ingreso_a_Stock"])) item.Ingreso_a_Stock = dr["Ingreso_a_Stock"].ToString();
            if (!Convert.IsDBNull(dr["Condicion_Imp"])) item.Condicion_Imp = Convert.ToDecimal(dr["Condicion_Imp"]);
            if (!Convert.IsDBNull(dr["Nombre_Proveedor_Generico"])) item.Nombre_Proveedor_Generico = dr["Nombre_Proveedor_Generico"].ToString();
            if (!Convert.IsDBNull(dr["Documento_Numero_Generico"])) item.Documento_Numero_Generico = dr["Documento_Numero_Generico"].ToString();
            if (!Convert.IsDBNull(dr["IIBB_Perc_BsAs_orig"])) item.IIBB_Perc_BsAs_orig = Convert.ToDecimal(dr["IIBB_Perc_BsAs_orig"]);
            if (!Convert.IsDBNull(dr["Jurisdiccion"])) item.Jurisdiccion = dr["Jurisdiccion"].ToString();
            // Tipo_Ingreso is converted to Int16; a stored value outside -32768 to 32767 makes
            // Convert.ToInt16 throw an OverflowException.
            if (!Convert.IsDBNull(dr["Tipo_Ingreso"])) item.Tipo_Ingreso = Convert.ToInt16(dr["Tipo_Ingreso"]);
            if (!Convert.IsDBNull(dr["Id_CondIVA"])) item.Id_CondIVA = Convert.ToDecimal(dr["Id_CondIVA"]);
            return item;
        }
    }
}
