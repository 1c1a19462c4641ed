/*
 * Loads and updates bank and cash movements by calling SQL Server stored procedures, turning
 * result rows into MovimientosBancarios objects. Each query method opens its own connection from
 * Program.CadenaConeccion, adds its arguments as named parameters, and passes each reader row to
 * loadMovimientosBancarios, so every query depends on its procedure returning the column set that
 * loader reads. Errors are not thrown to callers: they are shown in a message box and signalled by
 * a null list or object, or by -1 from the update. A second loader accepts a DataRow, so rows
 * already held in a DataTable map to the same object.
 */
using System;
using System.Collections.Generic;
using Alpha.Contable.Complementos.Entities;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
   public static class MovimientosBancariosDA
    {
        public static List<MovimientosBancarios> selectBy(int id1, int id2)
        {
            return null;
        }
        /// <summary>
        /// Passes every argument to sp_MovimientosBancariosLoadDynamically unchanged; the method
        /// itself does no filtering and cannot omit a parameter, so all sixteen values are sent on
        /// every call.
        /// </summary>
        public static List<MovimientosBancarios> selectBy(DateTime fechaasiento, decimal n_asientoport, string comprobantenombre, string n_comprobantefiscal, string operacion, decimal debe, decimal haber, decimal saldo, string observaciones, decimal talon, string banco, string cheque, DateTime fecha_cheque, string contraparte, string nombreagente, decimal conciliado)

        {
            SqlDataReader dr = null;
            try
            {
                // The using blocks dispose the command and close the connection when the method
                // leaves them, on both the normal and the exception path; the reader itself is
                // closed in finally.
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        cnn.Open();
                        List<MovimientosBancarios> _MovimientosBancariosList = new List<MovimientosBancarios>();
                        cmm.Connection = cnn;
                        cmm.CommandType = CommandType.StoredProcedure;
                        cmm.CommandText = "sp_MovimientosBancariosLoadDynamically";
                        // Allows up to 300 seconds, the longest of the reading methods, against 90
                        // for the report query and 60 for reconciliation.
                        cmm.CommandTimeout = 300;
                        cmm.Parameters.AddWithValue("@FechaAsiento", fechaasiento);
                        cmm.Parameters.AddWithValue("@N_AsientoPort", n_asientoport);
                        cmm.Parameters.AddWithValue("@ComprobanteNombre", comprobantenombre);
                        cmm.Parameters.AddWithValue("@N_ComprobanteFiscal", n_comprobantefiscal);
                        cmm.Parameters.AddWithValue("@Operacion", operacion);
                        cmm.Parameters.AddWithValue("@Debe", debe);
                        cmm.Parameters.AddWithValue("@Haber", haber);
                        cmm.Parameters.AddWithValue("@Saldo", saldo);
                        cmm.Parameters.AddWithValue("@Observaciones", observaciones);
                        cmm.Parameters.AddWithValue("@Talon", talon);
                        cmm.Parameters.AddWithValue("@Banco", banco);
                        cmm.Parameters.AddWithValue("@Cheque", cheque);
                        cmm.Parameters.AddWithValue("@Fecha_Cheque", fecha_cheque);
                        cmm.Parameters.AddWithValue("@Contraparte", contraparte);
                        cmm.Parameters.AddWithValue("@NombreAgente", nombreagente);
                        cmm.Parameters.AddWithValue("@Conciliado", conciliado);
                        // Rows are read in the order the procedure returns them; the list is empty
                        // rather than null when nothing matches, so null from this method only
                        // ever means an exception occurred.
                        dr = cmm.ExecuteReader();
                        while (dr.Read())
                        {
                            MovimientosBancarios gm = loadMovimientosBancarios(dr);
                            _MovimientosBancariosList.Add(gm);
                        }
                        return _MovimientosBancariosList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MovimientosBancariosDA->SelectBy");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

        /// <summary>
        /// Runs the report procedure sp_Rep_Caja_y_Bancos for one company and account over the
        /// Desde to Hasta range; the dates travel as strings, so their format must be one the
        /// procedure can convert.
        /// </summary>
        public static List<MovimientosBancarios> selectAll(int Id_Empresa, int Id_Cuenta, string Desde, string Hasta, int Id_Agente, int UnicamenteConciliados, int IdMonedaOp)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        cnn.Open();
                        List<MovimientosBancarios> _MovimientosBancariosList = new List<MovimientosBancarios>();
                        cmm.Connection = cnn;
                        cmm.CommandType = CommandType.StoredProcedure;
                        cmm.CommandText = "sp_Rep_Caja_y_Bancos";
                        cmm.CommandTimeout = 90;
                        cmm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        cmm.Parameters.AddWithValue("@Id_Cuenta", Id_Cuenta);
                        cmm.Parameters.AddWithValue("@Desde", Desde);
                        cmm.Parameters.AddWithValue("@Hasta", Hasta);
                        cmm.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                        cmm.Parameters.AddWithValue("@UnicamenteConciliados", UnicamenteConciliados);
                        // The currency value 1 is handled by leaving @Id_Moneda out rather than
                        // sending it: for example, IdMonedaOp = 1 sends six parameters and the
                        // procedure receives no currency argument, while IdMonedaOp = 2 sends
                        // seven with @Id_Moneda = 2.
                        if (IdMonedaOp != 1)
                            cmm.Parameters.AddWithValue("@Id_Moneda", IdMonedaOp);

                        dr = cmm.ExecuteReader();
                        while (dr.Read())
                        {
                            MovimientosBancarios gm = loadMovimientosBancarios(dr);
                            _MovimientosBancariosList.Add(gm);
                        }
                        return _MovimientosBancariosList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MovimientosBancariosDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

        /// <summary>
        /// Takes the same inputs as selectAll without the currency, but calls
        /// sp_Caja_y_Bancos_Conciliacion with a 60-second timeout; its rows must carry every column
        /// loadMovimientosBancarios reads, salida_fecha included, or the loader throws and the
        /// method returns null.
        /// </summary>
        public static List<MovimientosBancarios> selectDatosConciliacion(int Id_Empresa, int Id_Cuenta, string Desde, string Hasta, int Id_Agente, int UnicamenteConciliados)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        cnn.Open();
                        List<MovimientosBancarios> _MovimientosBancariosList = new List<MovimientosBancarios>();
                        cmm.Connection = cnn;
                        cmm.CommandType = CommandType.StoredProcedure;
                        cmm.CommandText = "sp_Caja_y_Bancos_Conciliacion";
                        cmm.CommandTimeout = 60;
                        cmm.Parameters.AddWithValue("@Id_Empresa", Id_Empresa);
                        cmm.Parameters.AddWithValue("@Id_Cuenta", Id_Cuenta);
                        cmm.Parameters.AddWithValue("@Desde", Desde);
                        cmm.Parameters.AddWithValue("@Hasta", Hasta);
                        cmm.Parameters.AddWithValue("@Id_Agente", Id_Agente);
                        cmm.Parameters.AddWithValue("@UnicamenteConciliados", UnicamenteConciliados); 

                        dr = cmm.ExecuteReader();
                        while (dr.Read())
                        {
                            MovimientosBancarios gm = loadMovimientosBancarios(dr);
                            _MovimientosBancariosList.Add(gm);
                        }
                        return _MovimientosBancariosList;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MovimientosBancariosDA->SelectAll");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }


        /// <summary>
        /// Returns the movement whose N_AsientoPort matches, taking only the first row if the
        /// procedure yields more than one. Null covers both an unmatched key and a failure; only
        /// the failure path also shows a message box.
        /// </summary>
        public static MovimientosBancarios selectById(decimal n_asientoport)
        {


            SqlDataReader dr = null;
            try
            {
                using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmm = new SqlCommand())
                    {
                        cnn.Open();
                        cmm.Connection = cnn;
                        cmm.CommandType = CommandType.StoredProcedure;
                        cmm.CommandText = "lsp_MovimientosBancariosLoadByPrimaryKey";
                        cmm.CommandTimeout = 300;
                        cmm.Parameters.AddWithValue("@N_AsientoPort", n_asientoport);
                        dr = cmm.ExecuteReader();
                        // An if rather than a while: rows after the first are never read and are
                        // discarded when the reader is closed.
                        if (dr.Read())
                        {
                            MovimientosBancarios gm = loadMovimientosBancarios(dr);
                            return gm;
                        }
                        return null;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "MovimientosBancariosDA->MovimientosBancarios");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }

       /// <summary>
       /// Maps the current reader row onto a new MovimientosBancarios. Each column is checked for
       /// DBNull first, so a NULL leaves that property at its initial value instead of making
       /// Convert throw; a column absent from the result set makes the name indexer throw. Numeric
       /// columns become decimal, except GeneradorID and Origen, which become int; a value outside
       /// the int range there throws OverflowException.
       /// </summary>
       public static MovimientosBancarios loadMovimientosBancarios(SqlDataReader dr)
        { 
            MovimientosBancarios mvb = new MovimientosBancarios();
            if (!Convert.IsDBNull(dr["FechaAsiento"])) mvb.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]);
            if (!Convert.IsDBNull(dr["N_AsientoPort"])) mvb.N_AsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]);
            if (!Convert.IsDBNull(dr["ComprobanteNombre"])) mvb.ComprobanteNombre = dr["ComprobanteNombre"].ToString();
            if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"])) mvb.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString();
            if (!Convert.IsDBNull(dr["Operacion"])) mvb.Operacion = dr["Operacion"].ToString();
            // Convert.ToDecimal takes the boxed SQL value directly; for example, a Debe value of
            // 1500.25 becomes 1500.25m with no string parsing involved.
            if (!Convert.IsDBNull(dr["Debe"])) mvb.Debe = Convert.ToDecimal(dr["Debe"]);
            if (!Convert.IsDBNull(dr["Haber"])) mvb.Haber = Convert.ToDecimal(dr["Haber"]);
            if (!Convert.IsDBNull(dr["Saldo"])) mvb.Saldo = Convert.ToDecimal(dr["Saldo"]);
            if (!Convert.IsDBNull(dr["Observaciones"])) mvb.Observaciones = dr["Observaciones"].ToString();
            if (!Convert.IsDBNull(dr["Talon"])) mvb.Talon = Convert.ToDecimal(dr["Talon"]);
            if (!Convert.IsDBNull(dr["Banco"])) mvb.Banco = dr["Banco"].ToString();
            if (!Convert.IsDBNull(dr["Cheque"])) mvb.Cheque = dr["Cheque"].ToString();
            if (!Convert.IsDBNull(dr["Fecha_Cheque"])) mvb.Fecha_Cheque = Convert.ToDateTime(dr["Fecha_Cheque"]);
            if (!Convert.IsDBNull(dr["Contraparte"])) mvb.Contraparte = dr["Contraparte"].ToString();
            if (!Convert.IsDBNull(dr["NombreAgente"])) mvb.NombreAgente = dr["NombreAgente"].ToString();
            // Conciliado is kept as a decimal, matching the decimal parameter that selectBy sends,
            // while the UnicamenteConciliados filter of the report queries is an int.
            if (!Convert.IsDBNull(dr["Conciliado"])) mvb.Conciliado = Convert.ToDecimal(dr["Conciliado"]);
            if (!Convert.IsDBNull(dr["GeneradorID"])) mvb.GeneradorID = Convert.ToInt32(dr["GeneradorID"]);
            if (!Convert.IsDBNull(dr["Origen"])) mvb.Origen = Convert.ToInt32(dr["Origen"]);
            if (!Convert.IsDBNull(dr["salida_fecha"])) mvb.salida_fecha = Convert.ToDateTime(dr["salida_fecha"]);

            return mvb;
        }

       /// <summary>
       /// Changes the entry date of one posting through sp_Asientos_Bancarios_FechaAsiento_UPD. It
       /// returns the result of ExecuteNonQuery, normally the count of rows affected, or -1 after
       /// showing the error when an exception occurs. Unlike the readers, it takes the posting
       /// number as an int.
       /// </summary>
       public static int update_Asientos_FechaAsiento(int Id_Empresa, int IdModulo, int n_AsientoPort, DateTime fechaAsiento, int modificadopor)
       {
           try
           {
               using (SqlConnection cnn = new SqlConnection(Program.CadenaConeccion))
               {
                   using (SqlCommand cmm = new SqlCommand())
                   {
                       cnn.Open();
                       cmm.Connection = cnn;
                       cmm.CommandType = CommandType.StoredProcedure;
                       cmm.CommandText = "sp_Asientos_Bancarios_FechaAsiento_UPD";
                       cmm.CommandTimeout = 300;
                       cmm.Parameters.AddWithValue("@IdEmpresa", Id_Empresa);
                       cmm.Parameters.AddWithValue("@IdModulo", IdModulo);
                       cmm.Parameters.AddWithValue("@N_AsientoPort", n_AsientoPort);
                       cmm.Parameters.AddWithValue("@FechaAsiento", fechaAsiento);
                       cmm.Parameters.AddWithValue("@Modificadopor", modificadopor);  
                       // Called after all five parameters are added and before execution, so it
                       // receives the complete command even when the execution then fails.
                       General.LogComunicacionSQL(cmm);
                       // Runs inside the using blocks, so the connection is closed as soon as the
                       // count is returned.
                       return cmm.ExecuteNonQuery();

                   }
               }
           }
           catch (Exception ex)
           {
               MessageBox.Show(ex.Message, "MovimientosBancariosDA->update_Asientos_FechaAsiento");
               return -1;
           }
       }

       /// <summary>
       /// DataRow counterpart of the reader overload, with the same column checks and conversions,
       /// for rows already loaded into a DataTable. It does not read salida_fecha, so that property
       /// stays at its initial value and the column need not exist in the table.
       /// </summary>
       public static MovimientosBancarios loadMovimientosBancarios(DataRow dr)
       {
           MovimientosBancarios mvb = new MovimientosBancarios();
           if (!Convert.IsDBNull(dr["FechaAsiento"])) mvb.FechaAsiento = Convert.ToDateTime(dr["FechaAsiento"]);
           if (!Convert.IsDBNull(dr["N_AsientoPort"])) mvb.N_AsientoPort = Convert.ToDecimal(dr["N_AsientoPort"]);
           if (!Convert.IsDBNull(dr["ComprobanteNombre"])) mvb.ComprobanteNombre = dr["ComprobanteNombre"].ToString();
           if (!Convert.IsDBNull(dr["N_ComprobanteFiscal"])) mvb.N_ComprobanteFiscal = dr["N_ComprobanteFiscal"].ToString();
           if (!Convert.IsDBNull(dr["Operacion"])) mvb.Operacion = dr["Operacion"].ToString();
           if (!Convert.IsDBNull(dr["Debe"])) mvb.Debe = Convert.ToDecimal(dr["Debe"]);
           if (!Convert.IsDBNull(dr["Haber"])) mvb.Haber = Convert.ToDecimal(dr["Haber"]);
           if (!Convert.IsDBNull(dr["Saldo"])) mvb.Saldo = Convert.ToDecimal(dr["Saldo"]);
           if (!Convert.IsDBNull(dr["Observaciones"])) mvb.Observaciones = dr["Observaciones"].ToString();
           if (!Convert.IsDBNull(dr["Talon"])) mvb.Talon = Convert.ToDecimal(dr["Talon"]);
           if (!Convert.IsDBNull(dr["Banco"])) mvb.Banco = dr["Banco"].ToString();
           if (!Convert.IsDBNull(dr["Cheque"])) mvb.Cheque = dr["Cheque"].ToString();
           if (!Convert.IsDBNull(dr["Fecha_Cheque"])) mvb.Fecha_Cheque = Convert.ToDateTime(dr["Fecha_Cheque"]);
           if (!Convert.IsDBNull(dr["Contraparte"])) mvb.Contraparte = dr["Contraparte"].ToString();
           if (!Convert.IsDBNull(dr["NombreAgente"])) mvb.NombreAgente = dr["NombreAgente"].ToString();
           if (!Convert.IsDBNull(dr["Conciliado"])) mvb.Conciliado = Convert.ToDecimal(dr["Conciliado"]);
           if (!Convert.IsDBNull(dr["GeneradorID"])) mvb.GeneradorID = Convert.ToInt32(dr["GeneradorID"]);
           if (!Convert.IsDBNull(dr["Origen"])) mvb.Origen = Convert.ToInt32(dr["Origen"]);

           return mvb;
       }

    }
}
