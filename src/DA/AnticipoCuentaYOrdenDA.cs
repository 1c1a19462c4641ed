/*
 * Reads and writes advance records of type AnticipoCuentaYOrden and lists the invoices tied to one
 * advance, using the connection string in Program.CadenaConeccion. Each public static method opens
 * its own connection, runs one stored procedure or statement and disposes everything on exit, so
 * calls share no state and need no order. SelectPorTipo maps rows through loadAnticipos, while
 * FacturasDeAnticipo maps its rows inline. Writes send the current user from Program.IdUsuario and
 * the local time as audit values.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.DA
{
    public class AnticipoCuentaYOrdenDA
    {
        public static List<FacturaAnticipoCuentaYOrden> FacturasDeAnticipo(AnticipoCuentaYOrden anticipo)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("Ventas_Anticipos_Cuenta_Y_Orden_Facturas", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@AnticipoId", anticipo.GeneradorId);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        List<FacturaAnticipoCuentaYOrden> ret = new List<FacturaAnticipoCuentaYOrden>();
                        while (dr.Read())
                        {
                            FacturaAnticipoCuentaYOrden f = new FacturaAnticipoCuentaYOrden();
                            // Convert.ToString turns a NULL column into an empty string. The
                            // Convert.ToDateTime and Convert.ToDecimal calls below throw on NULL,
                            // so every row must carry a date and an amount.
                            f.Letra = Convert.ToString(dr["N_Comprobante_Letra"]);
                            f.Sucursal = Convert.ToString(dr["N_Comprobante_Sucursal"]);
                            f.Numero = Convert.ToString(dr["N_Comprobante"]);
                            f.Fecha = Convert.ToDateTime(dr["F_Comprobante"]);
                            f.Cancelado = Convert.ToDecimal(dr["Cancelar"]);
                            ret.Add(f);
                        }
                        return ret;
                    }
                }
            }
        }
        
        /// <summary>
        /// Creates an advance. GeneradorId is not sent, and nothing is written back to the object,
        /// so the caller does not learn the new key from this method. The current Program.IdUsuario
        /// is sent as both creator and modifier, each stamped with DateTime.Now.
        /// </summary>
        public static void Insertar(AnticipoCuentaYOrden anticipo)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Anticipos_Cuenta_Orden_Ins", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@IdAgente", anticipo.IdAgente);
                    cmd.Parameters.AddWithValue("@Fecha", anticipo.Fecha);
                    cmd.Parameters.AddWithValue("@Carpeta", anticipo.Carpeta);
                    cmd.Parameters.AddWithValue("@RefExterna", anticipo.RefExterna ?? "");
                    cmd.Parameters.AddWithValue("@Importe", anticipo.Importe);
                    // The enum is stored as its integer value and loadAnticipos casts the integer
                    // back. Enum members must keep their numeric values for stored rows to read as
                    // the same type.
                    cmd.Parameters.AddWithValue("@Tipo", (int)anticipo.Tipo);
                    cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                    cmd.Parameters.AddWithValue("@CreadoEl", DateTime.Now);
                    cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                    cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Updates the advance identified by GeneradorId, sending only Carpeta and RefExterna. No
        /// other property of the object is passed to the procedure.
        /// </summary>
        public static void Modificar(AnticipoCuentaYOrden anticipo)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("sp_Anticipos_Cuenta_Orden_Upd", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@GeneradorId", anticipo.GeneradorId);
                    cmd.Parameters.AddWithValue("@Carpeta", anticipo.Carpeta);
                    // As in Insertar, a null RefExterna is replaced by an empty string here.
                    cmd.Parameters.AddWithValue("@RefExterna", anticipo.RefExterna ?? "");

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Deletes the advance with the given GeneradorId using an inline statement, so CommandType
        /// stays at its default of Text. A key with no matching row deletes nothing and raises no
        /// error.
        /// </summary>
        public static void Eliminar(int idAnticipo)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("DELETE FROM Anticipos_Cuenta_Y_Orden WHERE GeneradorId=@GeneradorId", conn))
                {
                    conn.Open();
                    
                    cmd.Parameters.AddWithValue("@GeneradorId", idAnticipo);
                   
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Maps the reader's current row into an advance. Besides the stored fields, the row must
        /// carry Saldo, Cancelar and Cliente columns, as the result set of the LoadAll procedure in
        /// SelectPorTipo does. A NULL in any numeric or date column makes its conversion throw.
        /// </summary>
        private static AnticipoCuentaYOrden loadAnticipos(SqlDataReader dr)
        {
            return new AnticipoCuentaYOrden()
                       {
                           GeneradorId = Convert.ToInt32(dr["GeneradorId"]),
                           IdAgente = Convert.ToInt32(dr["IdAgente"]),
                           Fecha = Convert.ToDateTime(dr["Fecha"]),
                           Carpeta = Convert.ToString(dr["Carpeta"]),
                           RefExterna = Convert.ToString(dr["RefExterna"]),
                           Importe = Convert.ToDecimal(dr["Importe"]),
                           Tipo = (TipoAnticipoCuentaYOrden)Convert.ToInt32(dr["Tipo"]),
                           CreadoPor = Convert.ToInt32(dr["CreadoPor"]),
                           CreadoEl = Convert.ToDateTime(dr["CreadoEl"]),
                           ModificadoPor = Convert.ToInt32(dr["ModificadoPor"]),
                           ModificadoEl = Convert.ToDateTime(dr["ModificadoEl"]),
                           Saldo = Convert.ToDecimal(dr["Saldo"]),
                           Cancelar = Convert.ToDecimal(dr["Cancelar"]),
                           NombreCliente = Convert.ToString(dr["Cliente"]),
                       };
        }

        /// <summary>
        /// Returns all advances of the given type, one per row, each built by loadAnticipos. No
        /// rows yields an empty list.
        /// </summary>
        public static List<AnticipoCuentaYOrden> SelectPorTipo(TipoAnticipoCuentaYOrden Tipo)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = new SqlCommand("Ventas_Anticipos_Cuenta_Y_Orden_LoadAll", conn))
                {
                    conn.Open();
                    cmd.CommandType = System.Data.CommandType.StoredProcedure;
                    cmd.Parameters.AddWithValue("@Tipo", (int)Tipo);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        List<AnticipoCuentaYOrden> ret = new List<AnticipoCuentaYOrden>();
                        while (dr.Read())
                        {
                            ret.Add(loadAnticipos(dr));                            
                        }
                        return ret;
                    }
                }
            }      
        }
    }
}
