/*
 * Reads, saves and deletes the detail rows of a collection header through stored procedures, and
 * maps reader rows onto DetalleCobranzaViewModel or CobranzasDetail objects. The read methods open
 * their own connection from Program.CadenaConeccion and run each row through a private or public
 * mapper. InsUpd and Del run on the connection and transaction the caller passes in, so the caller
 * must open the connection, begin the transaction and later commit or roll it back. selectByHeader
 * catches errors, shows them in a message box and returns null, while cobrosImpagosSel lets
 * exceptions reach its caller.
 */
namespace Alpha.Contable.Complementos.DA
{
    using Alpha.Contable.Complementos.Entities;
    using Alpha.Contable.Complementos.ViewModels;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class CobranzasDetailDA
    {
        public static List<CobranzasDetail> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Returns one view model per row that sp_Cobranzas_DetailLoadByHeader yields for the
        /// header id. The list is empty when there are no rows, and it is null after any exception,
        /// once the message box has been closed.
        /// </summary>
        public static List<DetalleCobranzaViewModel> selectByHeader(int Id_Cobranzas_Header)
        {
            // Declared outside the try so the finally block can close a reader that was opened
            // before an exception; it stays null if the failure happens before ExecuteReader.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<DetalleCobranzaViewModel> obj = new List<DetalleCobranzaViewModel>();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cobranzas_DetailLoadByHeader";
                        // The timeout is in seconds, so the procedure may run for up to five
                        // minutes before the call fails.
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", Id_Cobranzas_Header);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            // The mapper marks each row Estado.SinCambios, so freshly loaded rows
                            // count as unchanged.
                            DetalleCobranzaViewModel x = loadCobranzasDetailViewModel(dr);
                            obj.Add(x);
                        }
                        // The return value is built first; then the finally block closes the
                        // reader, and the using blocks dispose the command and the connection.
                        return obj;
                    }
                }
            }
            catch (Exception e1)
            {
                // The error is shown to the user from inside the data layer, so callers must treat
                // a null result as a failed load.
                MessageBox.Show(e1.Message, "CobranzasDetailDA->selectByHeader");
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Loads the unpaid receipts for one agent in the current company (Program.IdEmpresa).
        /// Nothing is caught here, so connection or mapping errors propagate; an empty list means
        /// no rows.
        /// </summary>
        public static List<DetalleCobranzaViewModel> cobrosImpagosSel(decimal idAgente)
        {
            List<DetalleCobranzaViewModel> itemsList = new List<DetalleCobranzaViewModel>();
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand command = conn.CreateCommand())
                {
                    conn.Open();
                    command.CommandText = "sp_Impagos_Cobros_Sel";
                    command.CommandType = CommandType.StoredProcedure;
                    command.Parameters.AddWithValue("@Id_Agente", idAgente);
                    // Full_Access is always sent as 1, whatever the caller's rights.
                    command.Parameters.AddWithValue("@Full_Access", 1);
                    command.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    using (SqlDataReader dr = command.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            DetalleCobranzaViewModel x = loadCobrosImpagos(dr);
                            itemsList.Add(x);
                        }
                        return itemsList;
                    }
                }
            }
        }
        /// <summary>
        /// Maps the unpaid-receipt result set, which uses other columns than the detail loader: its
        /// Generadorid becomes IdComprobanteHeader, and Total fills SubTotal only. Only Carpeta is
        /// checked for DBNull, so a null in any other column makes Convert throw
        /// InvalidCastException for the whole load.
        /// </summary>
        private static DetalleCobranzaViewModel loadCobrosImpagos(SqlDataReader dr)
        {
            DetalleCobranzaViewModel obj = new DetalleCobranzaViewModel();
            obj.FechaVencimiento = Convert.ToDateTime(dr["F_Vencimiento"]);
            obj.IdComprobanteHeader = Convert.ToDecimal(dr["Generadorid"]);
            obj.NombreComprobante = dr["ComprobanteNombre"].ToString();
            obj.NumeroComprobante = dr["N_ComprobanteFiscal"].ToString();
            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                obj.Carpeta = dr["Carpeta"].ToString();
            }
            obj.SubTotal = Convert.ToDecimal(dr["Total"]);
            obj.Principal = Convert.ToDecimal(dr["principal_orig"]);
            obj.Iva = Convert.ToDecimal(dr["IVA_Gral_orig"]);
            obj.PercepcionIVA = Convert.ToDecimal(dr["IVA_Perc_orig"]);
            obj.PercepcionIIBB = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
            obj.Ganancias = Convert.ToDecimal(dr["IG_Perc_orig"]);
            return obj;
        }
        /// <summary>
        /// Inserts or updates one detail row inside the caller's transaction, and the Ins_Upd value
        /// passed through decides which one the procedure does. Both the creation and the
        /// modification user and time are sent on every call.
        /// </summary>
        public static void InsUpd(decimal InsUpd, CobranzasHeader header, Alpha.Contable.Complementos.ViewModels.DetalleCobranzaViewModel detalle, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Cobranzas_Detail_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                // Links the detail to its header through the header's Generadorid.
                cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", header.Generadorid);
                // IdComprobanteHeader identifies the receipt that this detail settles.
                cmd.Parameters.AddWithValue("@Id_Comprobante_Header", detalle.IdComprobanteHeader);
                cmd.Parameters.AddWithValue("@N_ComprobanteFiscal", detalle.NombreCompleto);
                cmd.Parameters.AddWithValue("@Total", detalle.Total);
                cmd.Parameters.AddWithValue("@IVA_Gral_orig", detalle.Iva);
                cmd.Parameters.AddWithValue("@IVA_Perc_orig", detalle.PercepcionIVA);
                cmd.Parameters.AddWithValue("@IIBB_Perc_orig", detalle.PercepcionIIBB);
                cmd.Parameters.AddWithValue("@IG_Perc_orig", detalle.Ganancias);
                cmd.Parameters.AddWithValue("@principal_orig", detalle.Principal);
                // The four retention amounts are always sent as zero from here.
                cmd.Parameters.AddWithValue("@IVA_Retenc_orig", 0);
                cmd.Parameters.AddWithValue("@IIBB_Retenc_orig", 0);
                cmd.Parameters.AddWithValue("@IG_Retenc_orig", 0);
                cmd.Parameters.AddWithValue("@SUSS_Retenc_orig", 0);
                // 9000 seconds is two and a half hours, long enough for slow procedures inside
                // large transactions.
                cmd.CommandTimeout = 9000;
                // The command is logged before it runs, so a failing statement has already been
                // logged.
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes one detail row by its Generadorid within the caller's transaction.
        /// </summary>
        public static void Del(decimal id, SqlTransaction transaction)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Cobranzas_Detail_Del", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@generadorid", id);
                cmd.CommandTimeout = 9000;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Maps one row from sp_Cobranzas_DetailLoadByHeader. A DBNull column leaves the property
        /// at its default, so a null principal_orig leaves Principal at whatever the view model
        /// starts with.
        /// </summary>
        public static DetalleCobranzaViewModel loadCobranzasDetailViewModel(SqlDataReader dr)
        {
            DetalleCobranzaViewModel obj = new DetalleCobranzaViewModel();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                obj.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Id_Comprobante_Header"]))
            {
                obj.IdComprobanteHeader = Convert.ToDecimal(dr["Id_Comprobante_Header"]);
            }
            if (!Convert.IsDBNull(dr["NumeroComprobante"]))
            {
                obj.NumeroComprobante = dr["NumeroComprobante"].ToString();
            }
            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                obj.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["ComprobanteNombre"]))
            {
                obj.NombreComprobante = dr["ComprobanteNombre"].ToString();
            }
            if (!Convert.IsDBNull(dr["Total"]))
            {
                // Total fills both properties, so a row with Total 150.00 yields Total 150.00 and
                // SubTotal 150.00.
                obj.Total = obj.SubTotal = Convert.ToDecimal(dr["Total"]);
            }
            if (!Convert.IsDBNull(dr["principal_orig"]))
            {
                obj.Principal = Convert.ToDecimal(dr["principal_orig"]);
            }
            if (!Convert.IsDBNull(dr["IVA_Gral_orig"]))
            {
                obj.Iva = Convert.ToDecimal(dr["IVA_Gral_orig"]);
            }
            if (!Convert.IsDBNull(dr["IVA_Perc_orig"]))
            {
                obj.PercepcionIVA = Convert.ToDecimal(dr["IVA_Perc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IIBB_Perc_orig"]))
            {
                obj.PercepcionIIBB = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IG_Perc_orig"]))
            {
                obj.Ganancias = Convert.ToDecimal(dr["IG_Perc_orig"]);
            }
            // Marks the object as matching the database, as opposed to a row added or edited in
            // the UI.
            obj.Estado = Estado.SinCambios;
            return obj;
        }

        /// <summary>
        /// Maps a full CobranzasDetail entity, including the audit fields and the four retention
        /// columns. The reader must expose every column named here, because reading a column it
        /// lacks by name throws IndexOutOfRangeException.
        /// </summary>
        public static CobranzasDetail loadCobranzasDetail(SqlDataReader dr)
        {
            CobranzasDetail obj = new CobranzasDetail();
            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                obj.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }
            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                obj.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }
            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                obj.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }
            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                obj.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }
            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                obj.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }
            if (!Convert.IsDBNull(dr["Id_Cobranzas_Header"]))
            {
                obj.Id_Cobranzas_Header = Convert.ToDecimal(dr["Id_Cobranzas_Header"]);
            }
            if (!Convert.IsDBNull(dr["Id_Comprobante_Header"]))
            {
                obj.Id_Comprobante_Header = Convert.ToDecimal(dr["Id_Comprobante_Header"]);
            }
            if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"]))
            {
                obj.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString();
            }
            if (!Convert.IsDBNull(dr["Total"]))
            {
                obj.Total = Convert.ToDecimal(dr["Total"]);
            }
            if (!Convert.IsDBNull(dr["principal_orig"]))
            {
                obj.principal_orig = Convert.ToDecimal(dr["principal_orig"]);
            }
            if (!Convert.IsDBNull(dr["IVA_Gral_orig"]))
            {
                obj.IVA_Gral_orig = Convert.ToDecimal(dr["IVA_Gral_orig"]);
            }
            if (!Convert.IsDBNull(dr["IVA_Perc_orig"]))
            {
                obj.IVA_Perc_orig = Convert.ToDecimal(dr["IVA_Perc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IIBB_Perc_orig"]))
            {
                obj.IIBB_Perc_orig = Convert.ToDecimal(dr["IIBB_Perc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IG_Perc_orig"]))
            {
                obj.IG_Perc_orig = Convert.ToDecimal(dr["IG_Perc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IVA_Retenc_orig"]))
            {
                obj.IVA_Retenc_orig = Convert.ToDecimal(dr["IVA_Retenc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IIBB_Retenc_orig"]))
            {
                obj.IIBB_Retenc_orig = Convert.ToDecimal(dr["IIBB_Retenc_orig"]);
            }
            if (!Convert.IsDBNull(dr["IG_Retenc_orig"]))
            {
                obj.IG_Retenc_orig = Convert.ToDecimal(dr["IG_Retenc_orig"]);
            }
            if (!Convert.IsDBNull(dr["SUSS_Retenc_orig"]))
            {
                obj.SUSS_Retenc_orig = Convert.ToDecimal(dr["SUSS_Retenc_orig"]);
            }
            return obj;
        }

    }
}
