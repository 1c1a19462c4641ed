/*
 * Reads rendition header listing rows from the database through a stored procedure and turns each
 * row into a Rendicion_Cabecera_Listado entity. selectByEstado builds the filter parameters, opens
 * its own connection from Program.CadenaConeccion, runs the procedure and hands each row of the
 * reader to loadRendicion_Cabecera, collecting the results in a list. Optional filters go out as
 * DBNull when absent, while the state and the current company from Program.IdEmpresa are always
 * sent. Errors are reported in a message box and reach the caller as a null list.
 */
namespace Alpha.Contable.Complementos.DA
{
    using Alpha.Contable.Complementos.Entities;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Windows.Forms;

    public static class Rendicion_Cabecera_ListadoDA
    {
        /// <summary>
        /// Copies the current row of an open reader into a new entity, column by column by name, so
        /// the caller must already have advanced the reader with Read. A column holding DBNull is
        /// skipped, and that property keeps whatever default the entity gives it. Every named
        /// column has to exist in the result set, because indexing a SqlDataReader by an unknown
        /// name throws IndexOutOfRangeException.
        /// </summary>
        public static Rendicion_Cabecera_Listado loadRendicion_Cabecera(SqlDataReader dr)
        {
            Rendicion_Cabecera_Listado c = new Rendicion_Cabecera_Listado();
            // If the stored value has a fraction, Convert.ToInt32 rounds it to the nearest integer
            // with ties to even, so 6.5 becomes 6 and 7.5 becomes 8; a value outside the Int32
            // range throws OverflowException.
            if (!Convert.IsDBNull(dr["generadorid"])) { c.generadorid = Convert.ToInt32(dr["generadorid"]); }
            if (!Convert.IsDBNull(dr["Creadopor"])) { c.Creadopor = Convert.ToDecimal(dr["Creadopor"]); }
            if (!Convert.IsDBNull(dr["Creadoel"])) { c.Creadoel = Convert.ToDateTime(dr["Creadoel"]); }
            if (!Convert.IsDBNull(dr["Modificadopor"])) { c.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]); }
            if (!Convert.IsDBNull(dr["Modificadoel"])) { c.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]); }
            if (!Convert.IsDBNull(dr["Rendicion_Numero"])) { c.Rendicion_Numero = Convert.ToInt32(dr["Rendicion_Numero"]); }
            if (!Convert.IsDBNull(dr["Rendicion_Fecha"])) { c.Rendicion_Fecha = Convert.ToDateTime(dr["Rendicion_Fecha"]); }
            if (!Convert.IsDBNull(dr["Id_Agente"])) { c.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]); }
            // Text columns are taken with ToString, so the property holds the column's text form
            // without any trimming.
            if (!Convert.IsDBNull(dr["Observaciones"])) { c.Observaciones = dr["Observaciones"].ToString(); }
            if (!Convert.IsDBNull(dr["Id_Empresa"])) { c.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]); }
            if (!Convert.IsDBNull(dr["FechaAsiento"])) { c.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]); }
            if (!Convert.IsDBNull(dr["IdModulo"])) { c.IdModulo = Convert.ToDecimal(dr["IdModulo"]); }
            if (!Convert.IsDBNull(dr["IdOperacion"])) { c.IdOperacion = Convert.ToDecimal(dr["IdOperacion"]); }
            if (!Convert.IsDBNull(dr["N_AsientoGlobal"])) { c.N_AsientoGlobal = Convert.ToDecimal(dr["N_AsientoGlobal"]); }
            if (!Convert.IsDBNull(dr["N_AsientoPort"])) { c.N_AsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]); }
            if (!Convert.IsDBNull(dr["IdComprobante"])) { c.IdComprobante = Convert.ToDecimal(dr["IdComprobante"]); }
            if (!Convert.IsDBNull(dr["N_Comprobante"])) { c.N_Comprobante = Convert.ToDecimal(dr["N_Comprobante"]); }
            if (!Convert.IsDBNull(dr["N_Comprobante_Letra"])) { c.N_Comprobante_Letra = dr["N_Comprobante_Letra"].ToString(); }
            if (!Convert.IsDBNull(dr["N_Comprobante_Sucursal"])) { c.N_Comprobante_Sucursal = dr["N_Comprobante_Sucursal"].ToString(); }
            if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"])) { c.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString(); }
            if (!Convert.IsDBNull(dr["F_Comprobante"])) { c.F_Comprobante = Convert.ToDateTime(dr["F_Comprobante"]); }
            if (!Convert.IsDBNull(dr["F_Concertacion"])) { c.F_Concertacion = Convert.ToDateTime(dr["F_Concertacion"]); }
            if (!Convert.IsDBNull(dr["F_Vencimiento"])) { c.F_Vencimiento = Convert.ToDateTime(dr["F_Vencimiento"]); }
            if (!Convert.IsDBNull(dr["idMonedaUC"])) { c.idMonedaUC = Convert.ToDecimal(dr["idMonedaUC"]); }
            if (!Convert.IsDBNull(dr["idMonedaOp"])) { c.idMonedaOp = Convert.ToDecimal(dr["idMonedaOp"]); }
            if (!Convert.IsDBNull(dr["TipodeCambioUC_MP"])) { c.TipodeCambioUC_MP = Convert.ToDecimal(dr["TipodeCambioUC_MP"]); }
            if (!Convert.IsDBNull(dr["TipodeCambio"])) { c.TipodeCambio = Convert.ToDecimal(dr["TipodeCambio"]); }
            if (!Convert.IsDBNull(dr["TipodeCambio_Modo"])) { c.TipodeCambio_Modo = dr["TipodeCambio_Modo"].ToString(); }
            if (!Convert.IsDBNull(dr["Total_Terceros"])) { c.Total_Terceros = Convert.ToDecimal(dr["Total_Terceros"]); }
            if (!Convert.IsDBNull(dr["Total_Propios"])) { c.Total_Propios = Convert.ToDecimal(dr["Total_Propios"]); }
            if (!Convert.IsDBNull(dr["Total_Valores"])) { c.Total_Valores = Convert.ToDecimal(dr["Total_Valores"]); }
            if (!Convert.IsDBNull(dr["Total_Salidas"])) { c.Total_Salidas = Convert.ToDecimal(dr["Total_Salidas"]); }
            if (!Convert.IsDBNull(dr["Estado"])) { c.Estado = Convert.ToDecimal(dr["Estado"]); }
            if (!Convert.IsDBNull(dr["Id_Solicitud_Fondos_Header"])) { c.Id_Solicitud_Fondos_Header = Convert.ToDecimal(dr["Id_Solicitud_Fondos_Header"]); }
             // IdCliente is read with Convert.ToInt32 so that ids above 32767 map without overflow.
             if (!Convert.IsDBNull(dr["IdCliente"])) { c.IdCliente = Convert.ToInt32(dr["IdCliente"]); }
             if (!Convert.IsDBNull(dr["Carpeta"])) { c.Carpeta = dr["Carpeta"].ToString(); }
            return c;
        }

        public static List<Rendicion_Cabecera_Listado> selectByEstado(decimal estado, int? idAgente, string Carpeta, string NroRendicion, DateTime? fechaDesde, DateTime? fechaHasta)
        {
            // Anything thrown outside the inner catch, such as from the reader Close in the
            // finally block, also ends as null, but without a message.
            try
            {
                // Declared outside the inner try so the finally block can close it on every path,
                // including the return from inside the using blocks.
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<Rendicion_Cabecera_Listado> c = new List<Rendicion_Cabecera_Listado>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Rendicion_Cabecera_Listado_Sel";
                        // Long listings may run up to 300 seconds before the command times out.
                        cmd.CommandTimeout = 300; // 5 Minutos
                                                  // Enviar Inputs
                        if (string.IsNullOrEmpty(NroRendicion))
                            cmd.Parameters.AddWithValue("@Rendicion_Numero", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@Rendicion_Numero", NroRendicion);

                        // With a value, the agent id is sent as that int; without one, DBNull is
                        // sent.
                        if (!idAgente.HasValue)
                            cmd.Parameters.AddWithValue("@Id_Agente", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@Id_Agente", idAgente);

                        // Always sent, so the listing is limited to the company held in
                        // Program.IdEmpresa at the moment of the call.
                        cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);

                        if (string.IsNullOrEmpty(Carpeta))
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@Carpeta", Carpeta);

                        // The two date bounds are independent, so either may be given alone; each
                        // value is sent as is, time of day included.
                        if (!fechaDesde.HasValue)
                            cmd.Parameters.AddWithValue("@FechaDesde", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@FechaDesde", fechaDesde.Value);

                        if (!fechaHasta.HasValue)
                            cmd.Parameters.AddWithValue("@FechaHasta", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@FechaHasta", fechaHasta.Value);

                        cmd.Parameters.AddWithValue("@Estado", estado);
                        dr = cmd.ExecuteReader();
                        // Each row becomes one entity in reader order, so the list keeps the order
                        // in which the procedure returns the rows.
                        while (dr.Read())
                        {
                            Rendicion_Cabecera_Listado item = loadRendicion_Cabecera(dr);
                            c.Add(item);
                        }
                        return c;

                    }
                }
                catch (Exception ex)
                {
                    // The caption names the class and the operation for the user; after the
                    // message the caller gets null and has to check for it before using the list.
                    MessageBox.Show(ex.Message, "Rendicion_CabeceraDA->SelectByRendicion_Cabecera_Listado");
                    return null;
                }
                finally
                {
                    if (dr != null)
                    { dr.Close(); }
                }

            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
