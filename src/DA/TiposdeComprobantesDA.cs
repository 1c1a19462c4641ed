/*
 * Reads voucher-type rows from SQL Server into TiposdeComprobantes entities, either one row by
 * generadorid through an inline parameterized query or a list per module through the
 * sp_TiposdeComprobantes_Sel stored procedure. Each query opens its own connection from
 * Program.CadenaConeccion and disposes it before returning, so no connection is shared between
 * calls. Both queries map rows through loadTiposdeComprobanteSimple, which reads only three
 * columns, while loadTiposdeComprobantes maps a wider set and needs a reader whose result contains
 * all of them. The lookup by id lets exceptions reach the caller, whereas the module query catches
 * them, shows a message box and returns null.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;


namespace Alpha.Contable.Complementos.DA
{
	public static class TiposdeComprobantesDA
	{

        /// <summary>
        ///  Funcion: Buscar TC por Id
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public static Entities.TiposdeComprobantes selectById(decimal Id)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            {
                using (SqlCommand cmd = conn.CreateCommand())
                {
                    conn.Open();
                    // The select list holds exactly the three columns loadTiposdeComprobanteSimple
                    // reads; adding a column to that mapper without adding it here makes the
                    // reader's indexer throw for the missing name.
                    cmd.CommandText = "select generadorid,ComprobanteNombre,CodOperacion from TiposdeComprobantes where generadorid=@generadorid";
                    cmd.Parameters.AddWithValue("@generadorid", Id);


                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {

                        // Only the first row is mapped, so extra rows sharing the same generadorid
                        // are ignored and no match gives null; nothing is caught here, so
                        // connection or SQL errors propagate to the caller.
                        if (dr.Read())
                        {

                            Entities.TiposdeComprobantes tipoC = loadTiposdeComprobanteSimple(dr);

                            return tipoC;

                        }

                        return null;
                    }
                }
            }
        }

        /// <summary>
        ///  Funcion: Buscar TC por Modulo
        /// </summary>
        /// <param name="Id_Modulo">Cargado en la tabla ModuloTrab</param>
        /// <returns></returns>
        public static List<Entities.TiposdeComprobantes> selectByModulo(int Id_Modulo)
        {
            // Declared outside the try so the finally block can close the reader on every exit,
            // including the return from inside the using blocks.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();

                        List<Entities.TiposdeComprobantes> list = new List<Entities.TiposdeComprobantes>();

                        cmd.Connection = conn;

                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_TiposdeComprobantes_Sel";
                        // 90 seconds, three times the SqlCommand default of 30.
                        cmd.CommandTimeout = 90;

                        cmd.Parameters.AddWithValue("@Id_Modulo", Id_Modulo);

                        dr = cmd.ExecuteReader();

                        // A module with no voucher types yields an empty list, not null; null
                        // comes only from the catch block, so callers can tell a failure from an
                        // empty result.
                        while (dr.Read())
                        {
                            Entities.TiposdeComprobantes tc_temp = loadTiposdeComprobanteSimple(dr);
                            list.Add(tc_temp);
                        }

                        return list;
                    }
                }
            }
            catch (Exception exc)
            {
                // The exception is shown to the user and swallowed here, so the caller receives
                // null instead of an exception.
                MessageBox.Show(exc.Message, "TiposdeComprobantesDA->selectByModulo");
                return null;
            }
            finally
            {

                if (dr != null)
                    dr.Close();

            }
        }

        #region Funciones incorporadas por el Generador de Codigo.

        /// <summary>
        /// Funcion: Permite cargar solo informacion como lo indican en los parametros.
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Entities.TiposdeComprobantes loadTiposdeComprobanteSimple(SqlDataReader dr)
        {
            // A column holding DBNull is skipped and the property keeps the entity's default
            // value; a column absent from the result throws before any entity is returned.
            Entities.TiposdeComprobantes tipos = new Entities.TiposdeComprobantes();

            if (!Convert.IsDBNull(dr["generadorid"]))
                tipos.generadorid = Convert.ToDecimal(dr["generadorid"]);

            if (!Convert.IsDBNull(dr["ComprobanteNombre"]))
                tipos.ComprobanteNombre = dr["ComprobanteNombre"].ToString();

            if (!Convert.IsDBNull(dr["CodOperacion"]))
                tipos.CodOperacion = Convert.ToDecimal(dr["CodOperacion"]);

            return tipos;
        }


        /// <summary>
        /// Funcion: Carga TiposdeComprobantes
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Entities.TiposdeComprobantes loadTiposdeComprobantes(SqlDataReader dr)
		{
			// Same DBNull-skipping pattern as loadTiposdeComprobanteSimple but over twelve
			// columns, so it only fits result sets that also carry ComprobanteId, Letra, Sucursal,
			// Primero, Ultimo, Estado, CodigoAfip and the short and simple names; the inline query
			// in selectById returns only three columns and cannot be paired with it.
			Entities.TiposdeComprobantes tiposdeComprobantes = new Entities.TiposdeComprobantes();

			

			if(!Convert.IsDBNull(dr["generadorid"]))  			 
				tiposdeComprobantes.generadorid = Convert.ToDecimal(dr["generadorid"]);
 			 
			if(!Convert.IsDBNull(dr["ComprobanteId"]))  			 
				tiposdeComprobantes.ComprobanteId = Convert.ToDecimal(dr["ComprobanteId"]);
 			 
			if(!Convert.IsDBNull(dr["ComprobanteNombre"]))  			 
				tiposdeComprobantes.ComprobanteNombre = dr["ComprobanteNombre"].ToString();
 			 
			if(!Convert.IsDBNull(dr["Letra"]))  			 
				tiposdeComprobantes.Letra = dr["Letra"].ToString();
 			 
			if(!Convert.IsDBNull(dr["Sucursal"]))  			 
				tiposdeComprobantes.Sucursal = dr["Sucursal"].ToString();
 			 
			if(!Convert.IsDBNull(dr["Primero"]))  			 
				tiposdeComprobantes.Primero = Convert.ToDecimal(dr["Primero"]);
 			 
			if(!Convert.IsDBNull(dr["Ultimo"]))  			 
				tiposdeComprobantes.Ultimo = Convert.ToDecimal(dr["Ultimo"]);
 			 
			if(!Convert.IsDBNull(dr["Estado"]))  			 
				tiposdeComprobantes.Estado = dr["Estado"].ToString();
 			 
			if(!Convert.IsDBNull(dr["CodigoAfip"]))  			 
				tiposdeComprobantes.CodigoAfip = Convert.ToDecimal(dr["CodigoAfip"]);
 			 
			if(!Convert.IsDBNull(dr["ComprobanteNombreCorto"]))  			 
				tiposdeComprobantes.ComprobanteNombreCorto = dr["ComprobanteNombreCorto"].ToString();
 			 
			if(!Convert.IsDBNull(dr["ComprobanteNombreSimple"]))  			 
				tiposdeComprobantes.ComprobanteNombreSimple = dr["ComprobanteNombreSimple"].ToString();
 			 
			if(!Convert.IsDBNull(dr["CodOperacion"]))  			 
				tiposdeComprobantes.CodOperacion = Convert.ToDecimal(dr["CodOperacion"]);
 			 
	
			return tiposdeComprobantes;
		}

        #endregion Funciones incorporadas por el Generador de Codigo.

    }
}
