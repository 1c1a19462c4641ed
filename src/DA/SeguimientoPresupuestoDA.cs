/*
 * Reads SeguimientoPresupuesto rows from the database behind Program.CadenaConeccionSeguimiento, a
 * connection string separate from the Program.CadenaConeccion used by the other data classes. Two
 * methods fetch a single row by id through two differently named load-by-key procedures, one
 * fetches every row, and one fetches rows by Estado with @CodigoEstablecimiento taken from
 * Program.IdEmpresa. All four run a stored procedure, walk a SqlDataReader and hand each row to
 * loadSeguimientoPresupuesto, which fills an entity from 42 named columns. On failure each shows
 * the exception message and returns null, so for the single-row methods null means either no row
 * or an error.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Alpha.Contable.Complementos.Entities;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// This class holds methods for SeguimientoPresupuesto.
    /// </summary>
    public static class SeguimientoPresupuestoDA
    {

        
        /// <summary>
        /// Selects a single record from the SeguimientoPresupuesto table.
        /// </summary>
        /// <param name="id">Specifies the identifier.</param>
        public static SeguimientoPresupuesto selectById(int id)
        {
            // Kept outside the try so the finally can close the reader on whatever path leaves the
            // method.
            SqlDataReader dr = null;
            try
            {
                // A fresh connection for each call, closed when the using block exits.
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccionSeguimiento))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        // This uses the proc_ prefix. selectByFirst instead names
                        // sp_SeguimientoPresupuestoLoadByPrimaryKey, a separate procedure, with
                        // the same @Id parameter and the same row mapping.
                        cmd.CommandText = "proc_SeguimientoPresupuestoLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id", id);

                        dr = cmd.ExecuteReader();
                        // Only the first row is mapped; if the procedure returns several, the rest
                        // are ignored. No row gives null, the same value the catch returns after
                        // its message box.
                        if (dr.Read())
                        {
                            SeguimientoPresupuesto result = loadSeguimientoPresupuesto(dr);
                            return result;
                        }
                        
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                // The modal message box blocks the calling thread until it is dismissed, and then
                // null is returned.
                MessageBox.Show(ex.Message, "SeguimientoPresupuestoDA->SeguimientoPresupuesto");
                return null;
            }
            finally
            {
                //close datareader
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Returns every row the procedure yields, in the order it yields them, each mapped by
        /// loadSeguimientoPresupuesto. An empty list means no rows; null means an exception.
        /// </summary>
        public static List<SeguimientoPresupuesto> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccionSeguimiento))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        List<SeguimientoPresupuesto> table = new List<SeguimientoPresupuesto>();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "proc_SeguimientoPresupuestoLoadAll";
                        cmd.CommandTimeout = 300;

                        // The reader stays open while rows are mapped. It is closed in the
                        // finally, which runs after the using blocks have already disposed the
                        // command and the connection.
                        dr = cmd.ExecuteReader();

                        // Each Read advances one row. loadSeguimientoPresupuesto reads only from
                        // the current row, so it must not be called before Read returns true.
                        while (dr.Read())
                        {
                            SeguimientoPresupuesto item = loadSeguimientoPresupuesto(dr);
                            table.Add(item);
                        }

                        return table;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SeguimientoPresupuestoDA->SelectAll");
                return null;
            }
            finally
            {
                //close datareader
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        public static SeguimientoPresupuesto selectByFirst(int id)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(Program.CadenaConeccionSeguimiento))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cn.Open();
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_SeguimientoPresupuestoLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        // @Id is sent as int, the type AddWithValue infers from the method
                        // parameter.
                        cmd.Parameters.AddWithValue("@Id", id);

                        dr = cmd.ExecuteReader();
                        // When the procedure returns no row, Read returns false and null comes
                        // back without any message box.
                        if (dr.Read())
                        {
                            SeguimientoPresupuesto result = loadSeguimientoPresupuesto(dr);
                            return result;
                        }

                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "SeguimientoPresupuestoDA->SeguimientoPresupuesto");
                return null;
            }
            finally
            {
                //close datareader
                if (dr != null)
                {
                    dr.Close();
                }
            }
        }
        /// <summary>
        /// Fetches rows filtered by the given Estado and by Program.IdEmpresa. The outer try
        /// returns null silently and only catches what escapes the inner catch or finally.
        /// </summary>
        public static List<SeguimientoPresupuesto> SelectByEstado(int estado)
        {
            try
            {
                SqlDataReader dr = null;
                try
                {
                    using (SqlConnection cn = new SqlConnection(Program.CadenaConeccionSeguimiento))
                    {
                        using (SqlCommand cmd = new SqlCommand())
                        {
                            cn.Open();
                            List<SeguimientoPresupuesto> table = new List<SeguimientoPresupuesto>();
                            cmd.Connection = cn;
                            cmd.CommandType = CommandType.StoredProcedure;
                            cmd.CommandText = "proc_SeguimientoPresupuestoLoadDynamically";
                            cmd.CommandTimeout = 300;
                            // Every parameter is supplied by name; all except @Estado and
                            // @CodigoEstablecimiento are DBNull.Value, which reaches the procedure
                            // as SQL NULL. A name here that the procedure lacks, or a procedure
                            // parameter without a default that is missing here, makes SQL Server
                            // reject the call, and that failure lands in the catch below.
                            cmd.Parameters.AddWithValue("@Id", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Carpeta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdSeguimiento", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdOperacion", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Despachante", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdCliente", DBNull.Value);
                            cmd.Parameters.AddWithValue("@eMail", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Cuit", DBNull.Value);
                            cmd.Parameters.AddWithValue("@VendedorComprador", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Mercaderia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Descripcion", DBNull.Value);
                            cmd.Parameters.AddWithValue("@OrigenDestino", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Aduana", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Contacto", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Telefono", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdCondicionVenta", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Costos", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdDivisasCostos", DBNull.Value);
                            cmd.Parameters.AddWithValue("@PaseDolarCostos", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Seguro", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdDivisasSeguro", DBNull.Value);
                            cmd.Parameters.AddWithValue("@PaseDolarSeguro", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Flete", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdDivisaFlete", DBNull.Value);
                            cmd.Parameters.AddWithValue("@PaseDolarFlete", DBNull.Value);
                            cmd.Parameters.AddWithValue("@BaseImponible", DBNull.Value);
                            cmd.Parameters.AddWithValue("@BaseIva", DBNull.Value);
                            cmd.Parameters.AddWithValue("@AjusteIncluir", DBNull.Value);
                            cmd.Parameters.AddWithValue("@AjusteDeducir", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Via", DBNull.Value);
                            cmd.Parameters.AddWithValue("@MedioTransporte", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaArribo", DBNull.Value);
                            cmd.Parameters.AddWithValue("@Giro", DBNull.Value);
                            cmd.Parameters.AddWithValue("@TipoDeCambio", DBNull.Value);
                            // The only filter value supplied by the caller, sent as int.
                            cmd.Parameters.AddWithValue("@Estado", estado);
                            cmd.Parameters.AddWithValue("@FechaCreacion", DBNull.Value);
                            cmd.Parameters.AddWithValue("@UsuarioIdCreacion", DBNull.Value);
                            cmd.Parameters.AddWithValue("@FechaModificado", DBNull.Value);
                            cmd.Parameters.AddWithValue("@UsuarioIdModificacion", DBNull.Value);
                            cmd.Parameters.AddWithValue("@GrupoId", DBNull.Value);
                            cmd.Parameters.AddWithValue("@VuestraReferencia", DBNull.Value);
                            cmd.Parameters.AddWithValue("@DatosTransporte", DBNull.Value);
                            cmd.Parameters.AddWithValue("@ValoresGarantizados", DBNull.Value);
                            // Taken from Program.IdEmpresa rather than from the caller, so the
                            // result depends on that global's value at the moment of the call.
                            cmd.Parameters.AddWithValue("@CodigoEstablecimiento", Program.IdEmpresa);
                            cmd.Parameters.AddWithValue("@IdServicio", DBNull.Value);
                            cmd.Parameters.AddWithValue("@IdSubRegimen",  DBNull.Value  );
                            // All 47 parameters go out in a single call, and the reader then
                            // yields one row per match.
                            dr = cmd.ExecuteReader();

                            while (dr.Read())
                            {
                                SeguimientoPresupuesto item = new SeguimientoPresupuesto();
                                item = loadSeguimientoPresupuesto(dr);
                                table.Add(item);
                            }

                            // An empty list when nothing matches; null comes from either catch.
                            return table;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "SeguimientoPresupuestoDA->SelectBySeguimientoPresupuesto");
                    return null;
                }
                finally
                {
                    //close datareader
                    if (dr != null)
                    {
                        dr.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the inner catch, this one shows no message.
                return null;
            }
        }
        #region Private Methods
        /// <summary>
        /// Reads a row from the SeguimientoPresupuesto table in the database.
        /// </summary>
        /// <param name="dr">The SqlDataReader object that will be used to read the data.</param>
        public static SeguimientoPresupuesto loadSeguimientoPresupuesto(SqlDataReader dr)
        {
            // Gets an empty SeguimientoPresupuesto entity, and sets its Value properties
            SeguimientoPresupuesto seguimientopresupuesto = new SeguimientoPresupuesto();
            // Columns are read by name, so every procedure above must return all 42 of them. A
            // missing one throws IndexOutOfRangeException, which the calling method's catch turns
            // into a message and null. NULL columns are skipped and leave the constructor's value
            // in place.
            if (!Convert.IsDBNull(dr["Id"]))
            {
                seguimientopresupuesto.Id = Convert.ToInt32(dr["Id"]);
            }
            if (!Convert.IsDBNull(dr["Carpeta"]))
            {
                // Carpeta and the other free-text fields take the column text unchanged, so an
                // empty string in the database stays empty, while NULL leaves whatever the
                // constructor set.
                seguimientopresupuesto.Carpeta = dr["Carpeta"].ToString();
            }
            if (!Convert.IsDBNull(dr["IdSeguimiento"]))
            {
                // Id, IdSeguimiento, IdOperacion, IdCliente, IdCondicionVenta and Estado go
                // through Convert.ToInt32. A decimal column holding 7 gives 7, while a value above
                // Int32.MaxValue throws OverflowException, and the whole load returns null.
                seguimientopresupuesto.IdSeguimiento = Convert.ToInt32(dr["IdSeguimiento"]);
            }
            if (!Convert.IsDBNull(dr["IdOperacion"]))
            {
                seguimientopresupuesto.IdOperacion = Convert.ToInt32(dr["IdOperacion"]);
            }
            if (!Convert.IsDBNull(dr["Despachante"]))
            {
                seguimientopresupuesto.Despachante = dr["Despachante"].ToString();
            }
            if (!Convert.IsDBNull(dr["Cliente"]))
            {
                seguimientopresupuesto.Cliente = dr["Cliente"].ToString();
            }
            if (!Convert.IsDBNull(dr["IdCliente"]))
            {
                seguimientopresupuesto.IdCliente = Convert.ToInt32(dr["IdCliente"]);
            }
            if (!Convert.IsDBNull(dr["eMail"]))
            {
                seguimientopresupuesto.eMail = dr["eMail"].ToString();
            }
            // Cuit is read with ToString, so it is kept as text even if the column is numeric; a
            // numeric value would be formatted with the current culture.
            if (!Convert.IsDBNull(dr["Cuit"]))
            {
                seguimientopresupuesto.Cuit = dr["Cuit"].ToString();
            }
            if (!Convert.IsDBNull(dr["VendedorComprador"]))
            {
                seguimientopresupuesto.VendedorComprador = dr["VendedorComprador"].ToString();
            }
            if (!Convert.IsDBNull(dr["Mercaderia"]))
            {
                seguimientopresupuesto.Mercaderia = dr["Mercaderia"].ToString();
            }
            if (!Convert.IsDBNull(dr["Descripcion"]))
            {
                seguimientopresupuesto.Descripcion = dr["Descripcion"].ToString();
            }
            if (!Convert.IsDBNull(dr["OrigenDestino"]))
            {
                seguimientopresupuesto.OrigenDestino = dr["OrigenDestino"].ToString();
            }
            if (!Convert.IsDBNull(dr["Aduana"]))
            {
                seguimientopresupuesto.Aduana = dr["Aduana"].ToString();
            }
            if (!Convert.IsDBNull(dr["Contacto"]))
            {
                seguimientopresupuesto.Contacto = dr["Contacto"].ToString();
            }
            if (!Convert.IsDBNull(dr["Telefono"]))
            {
                seguimientopresupuesto.Telefono = dr["Telefono"].ToString();
            }
            if (!Convert.IsDBNull(dr["IdCondicionVenta"]))
            {
                seguimientopresupuesto.IdCondicionVenta = Convert.ToInt32(dr["IdCondicionVenta"]);
            }
            if (!Convert.IsDBNull(dr["Costos"]))
            {
                // Costos, Seguro, Flete, their PaseDolar counterparts, the two Base columns, the
                // two Ajuste columns and TipoDeCambio are all read as decimal. A SQL decimal
                // column keeps its exact digits.
                seguimientopresupuesto.Costos = Convert.ToDecimal(dr["Costos"]);
            }
            if (!Convert.IsDBNull(dr["IdDivisasCostos"]))
            {
                // IdDivisasCostos, like IdDivisasSeguro and IdDivisaFlete, is read as text, unlike
                // the other Id columns, which become int or decimal.
                seguimientopresupuesto.IdDivisasCostos = dr["IdDivisasCostos"].ToString();
            }
            if (!Convert.IsDBNull(dr["PaseDolarCostos"]))
            {
                seguimientopresupuesto.PaseDolarCostos = Convert.ToDecimal(dr["PaseDolarCostos"]);
            }
            if (!Convert.IsDBNull(dr["Seguro"]))
            {
                seguimientopresupuesto.Seguro = Convert.ToDecimal(dr["Seguro"]);
            }
            if (!Convert.IsDBNull(dr["IdDivisasSeguro"]))
            {
                seguimientopresupuesto.IdDivisasSeguro = dr["IdDivisasSeguro"].ToString();
            }
            if (!Convert.IsDBNull(dr["PaseDolarSeguro"]))
            {
                seguimientopresupuesto.PaseDolarSeguro = Convert.ToDecimal(dr["PaseDolarSeguro"]);
            }
            // Example: a Flete of 1250.50 becomes 1250.50m. PaseDolarFlete is read independently,
            // and no arithmetic links the two in this method.
            if (!Convert.IsDBNull(dr["Flete"]))
            {
                seguimientopresupuesto.Flete = Convert.ToDecimal(dr["Flete"]);
            }
            if (!Convert.IsDBNull(dr["IdDivisaFlete"]))
            {
                seguimientopresupuesto.IdDivisaFlete = dr["IdDivisaFlete"].ToString();
            }
            if (!Convert.IsDBNull(dr["PaseDolarFlete"]))
            {
                seguimientopresupuesto.PaseDolarFlete = Convert.ToDecimal(dr["PaseDolarFlete"]);
            }
            if (!Convert.IsDBNull(dr["BaseImponible"]))
            {
                seguimientopresupuesto.BaseImponible = Convert.ToDecimal(dr["BaseImponible"]);
            }
            if (!Convert.IsDBNull(dr["BaseIva"]))
            {
                seguimientopresupuesto.BaseIva = Convert.ToDecimal(dr["BaseIva"]);
            }
            if (!Convert.IsDBNull(dr["AjusteIncluir"]))
            {
                seguimientopresupuesto.AjusteIncluir = Convert.ToDecimal(dr["AjusteIncluir"]);
            }
            if (!Convert.IsDBNull(dr["AjusteDeducir"]))
            {
                seguimientopresupuesto.AjusteDeducir = Convert.ToDecimal(dr["AjusteDeducir"]);
            }
            if (!Convert.IsDBNull(dr["Via"]))
            {
                seguimientopresupuesto.Via = dr["Via"].ToString();
            }
            if (!Convert.IsDBNull(dr["MedioTransporte"]))
            {
                seguimientopresupuesto.MedioTransporte = dr["MedioTransporte"].ToString();
            }
            // FechaArribo and the other dates go through Convert.ToDateTime. A datetime column
            // passes straight through, while a text column would be parsed with the current
            // culture.
            if (!Convert.IsDBNull(dr["FechaArribo"]))
            {
                seguimientopresupuesto.FechaArribo = Convert.ToDateTime(dr["FechaArribo"]);
            }
            if (!Convert.IsDBNull(dr["Giro"]))
            {
                seguimientopresupuesto.Giro = dr["Giro"].ToString();
            }
            // TipoDeCambio is stored exactly as read; this method applies it to no amount.
            if (!Convert.IsDBNull(dr["TipoDeCambio"]))
            {
                seguimientopresupuesto.TipoDeCambio = Convert.ToDecimal(dr["TipoDeCambio"]);
            }
            // Estado is read as int, the same type that SelectByEstado sends as @Estado.
            if (!Convert.IsDBNull(dr["Estado"]))
            {
                seguimientopresupuesto.Estado = Convert.ToInt32(dr["Estado"]);
            }
            if (!Convert.IsDBNull(dr["FechaCreacion"]))
            {
                // FechaCreacion and FechaModificado are taken as stored, with no time zone
                // adjustment.
                seguimientopresupuesto.FechaCreacion = Convert.ToDateTime(dr["FechaCreacion"]);
            }
            if (!Convert.IsDBNull(dr["UsuarioIdCreacion"]))
            {
                // The two user ids and GrupoId are read as decimal, not int.
                seguimientopresupuesto.UsuarioIdCreacion = Convert.ToDecimal(dr["UsuarioIdCreacion"]);
            }
            if (!Convert.IsDBNull(dr["FechaModificado"]))
            {
                seguimientopresupuesto.FechaModificado = Convert.ToDateTime(dr["FechaModificado"]);
            }
            if (!Convert.IsDBNull(dr["UsuarioIdModificacion"]))
            {
                seguimientopresupuesto.UsuarioIdModificacion = Convert.ToDecimal(dr["UsuarioIdModificacion"]);
            }
            if (!Convert.IsDBNull(dr["GrupoId"]))
            {
                seguimientopresupuesto.GrupoId = Convert.ToDecimal(dr["GrupoId"]);
            }
            // The mapping stops at VuestraReferencia. DatosTransporte, ValoresGarantizados,
            // CodigoEstablecimiento, IdServicio and IdSubRegimen, which SelectByEstado passes as
            // parameters, are not read, so nothing from those columns reaches the entity.
            if (!Convert.IsDBNull(dr["VuestraReferencia"]))
            {
                seguimientopresupuesto.VuestraReferencia = dr["VuestraReferencia"].ToString();
            }
        
            // Each call builds a new entity, so list items never share state.
            return seguimientopresupuesto;
        }

        #endregion Private Methods
    }
}
