/*
 * Lists, loads and updates third-party cheques through stored procedures, opening a separate
 * connection from Program.CadenaConeccion in each method. selectAll and selectOne both build
 * entities from reader rows with loadCheques_de_terceros, so the two procedures they call must
 * return the same set of columns. update writes back only a cheque's id, modifier, modification
 * time and date. Errors are shown in a message box and reported to the caller as null or -1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA{
    public static class Cheques_de_tercerosDA{
        /// <summary>
        /// Returns one entity per row for the given company, an empty list when there are none, and
        /// null after a failure. Its timeout is 60 seconds.
        /// </summary>
        public static List<Cheques_de_terceros> selectAll(int Id_Empresa)
		{
			SqlDataReader dr = null;
			try
			{
			 
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
				using (SqlCommand comm = new SqlCommand())
				{
					conn.Open();
						
					List<Cheques_de_terceros> beanCollection = new List<Cheques_de_terceros>();
					comm.Connection = conn;
					comm.CommandType = CommandType.StoredProcedure;
					comm.CommandText = "sp_Rep_Cheques_de_terceros";
					comm.CommandTimeout = 60;          
					comm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
					dr = comm.ExecuteReader();
						
					while (dr.Read())
					{
						Cheques_de_terceros bean = loadCheques_de_terceros(dr);
						beanCollection.Add(bean);
					}
					return beanCollection;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Cheques_de_tercerosDA->SelectAll");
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
		/// Reads only the first row, and any further rows the procedure returns are ignored. Null
		/// comes back both when no row matches the id and when an error was shown, so callers
		/// cannot tell the two cases apart from the return value alone.
		/// </summary>
		public static Cheques_de_terceros selectOne(decimal generadorid){
			SqlDataReader dr = null;
			try{
				using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion)){
					using (SqlCommand comm = new SqlCommand()){
					conn.Open();
						
					comm.Connection = conn;
					comm.CommandType = CommandType.StoredProcedure;
					comm.CommandText = "sp_Cheques_de_TercerosLoadOne";
					comm.CommandTimeout = 300;
					comm.Parameters.AddWithValue("@generadorid", generadorid);
					dr = comm.ExecuteReader();
						
					if (dr.Read())
						{
						Cheques_de_terceros bean = loadCheques_de_terceros(dr);
						return bean;
					}
					return null;
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "Cheques_de_tercerosDA->sp_Cheques_de_TercerosLoadOne");
				return null;
			}
			finally
			{
				if (dr != null){
					dr.Close();
				}
			}
		}


        /// <summary>
        /// Sends only four fields; every other property of the entity is left out of this call.
        /// Returns the row count from ExecuteNonQuery, or -1 after an exception is shown.
        /// </summary>
        public static int update(Cheques_de_terceros cheques_de_terceros)
        {
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                using (SqlCommand comm = new SqlCommand())
                {
                    conn.Open();
                    comm.Connection = conn;
                    comm.CommandType = CommandType.StoredProcedure;
                    comm.CommandText = "sp_Cheques_de_Terceros_Update";
                    comm.CommandTimeout = 30;
                    comm.Parameters.AddWithValue("@Generadorid", cheques_de_terceros.GeneradorId);
                    comm.Parameters.AddWithValue("@Modificadopor", cheques_de_terceros.ModificadoPor);
                    comm.Parameters.AddWithValue("@Modificadoel", cheques_de_terceros.ModificadoEl);
                    comm.Parameters.AddWithValue("@Fecha", cheques_de_terceros.Fecha);
                    // Called once all four parameters are in place, just before execution.
                    General.LogComunicacionSQL(comm);
                    return comm.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CierresMensualesDA->CierresMensualesUpDate");
                return -1;
            }
        }
		/// <summary>
		/// Builds an entity from the current row. Every column named here must exist in the result
		/// sets of both sp_Rep_Cheques_de_terceros and sp_Cheques_de_TercerosLoadOne, or the
		/// indexer throws. NULL columns leave their properties at the initial values.
		/// </summary>
		public static Cheques_de_terceros loadCheques_de_terceros(SqlDataReader dr){
			Cheques_de_terceros list = new Cheques_de_terceros();
		
            
			if(!Convert.IsDBNull(dr["Moneda"])){           
				list.Moneda = dr["Moneda"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["Cliente"])){           
				list.Cliente = dr["Cliente"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["Banco"])){           
				list.Banco = dr["Banco"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["Fecha"])){           
				list.Fecha = Convert.ToDateTime(dr["Fecha"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Numero"])){           
				list.Numero = dr["Numero"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["A_La_Orden"])){           
				list.A_La_Orden = dr["A_La_Orden"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["Importe"])){           
				list.Importe = Convert.ToDecimal(dr["Importe"]);         
			}
			          
			if(!Convert.IsDBNull(dr["Estado"])){           
				list.Estado = dr["Estado"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["Recibido"])){           
				list.Recibido = dr["Recibido"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["Entregado"])){           
				list.Entregado = dr["Entregado"].ToString();         
			}
			          
			if(!Convert.IsDBNull(dr["FechaEntregado"])){           
				list.FechaEntregado = Convert.ToDateTime(dr["FechaEntregado"]);         
			}
			          
			// GeneradorId is read back as a decimal, the same type that update passes as
			// @Generadorid and that selectOne takes as its key.
			if(!Convert.IsDBNull(dr["GeneradorId"])){           
				list.GeneradorId = Convert.ToDecimal(dr["GeneradorId"]);         
			}
            
            if (!Convert.IsDBNull(dr["TipoComprobanteOrigen"]))
            {
                list.TipoComprobanteOrigen = dr["TipoComprobanteOrigen"].ToString();
            }

            if (!Convert.IsDBNull(dr["IdentificacionComprobanteOrigen"]))
            {
                list.IdentificacionComprobanteOrigen = dr["IdentificacionComprobanteOrigen"].ToString();
            }

            if (!Convert.IsDBNull(dr["FechaRecibido"]))
            {
                list.FechaRecibido = Convert.ToDateTime(dr["FechaRecibido"]);
            }

			return list;
            
			}
		}
	}
