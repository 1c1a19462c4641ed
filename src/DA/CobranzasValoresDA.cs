/*
 * Reads and writes Cobranzas_Valores rows through SQL Server stored procedures. The insert,
 * update, selectById and selectByHeader methods each open their own connection from
 * Program.CadenaConeccion, show any exception in a message box and return -1 or null instead of
 * throwing. InsUpd and Del instead run on a SqlTransaction supplied by the caller and let
 * exceptions propagate, so the caller decides whether to commit or roll back. Every row that is
 * read goes through loadCobranzas_Valores, which copies the columns onto a CobranzasValores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class CobranzasValoresDA
    {
        #region Insert
        /// <summary>
        ///  Metodo que inserta en Cobranzas_Valores
        /// </summary>
        /// <param name="cobranzas_valores">Entity Cobranzas_Valores</param>
        /// <returns>número de IdInsertado</returns>
        public static int insert(CobranzasValores cobranzas_valores)
        {
            // Any exception, from opening the connection through execution, is caught below and
            // turned into a message box plus -1, so callers never receive the exception itself.
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cobranzas_ValoresInsert";
                        // The timeout is in seconds. The standalone methods use 300, while the
                        // transactional ones below use 9000.
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", cobranzas_valores.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", cobranzas_valores.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", cobranzas_valores.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", cobranzas_valores.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", cobranzas_valores.Modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", cobranzas_valores.Id_Cobranzas_Header);
                        cmd.Parameters.AddWithValue("@Forma_Pago", cobranzas_valores.Forma_Pago);
                        cmd.Parameters.AddWithValue("@Id_Banco", cobranzas_valores.Id_Banco);
                        cmd.Parameters.AddWithValue("@Numero", cobranzas_valores.Numero);
                        cmd.Parameters.AddWithValue("@Fecha", cobranzas_valores.Fecha);
                        cmd.Parameters.AddWithValue("@Importe", cobranzas_valores.Importe);
                        cmd.Parameters.AddWithValue("@Id_Moneda", cobranzas_valores.Id_Moneda);
                        cmd.Parameters.AddWithValue("@Conciliado", cobranzas_valores.Conciliado);
                        cmd.Parameters.AddWithValue("@F_Conciliacion", cobranzas_valores.F_Conciliacion);
                        cmd.Parameters.AddWithValue("@idCuenta_Otras", cobranzas_valores.idCuenta_Otras);
                        cmd.Parameters.AddWithValue("@Observaciones", cobranzas_valores.Observaciones);
                        // Direction ReturnValue makes ADO.NET fill this parameter with the
                        // procedure's RETURN value. That value can only be read after
                        // ExecuteNonQuery has completed, which is why it is read further down.
                        SqlParameter returnValue = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        returnValue.Direction = ParameterDirection.ReturnValue;
                        // This runs after the parameter list is complete, so it receives the
                        // command with every value set. It also runs before execution, so it is
                        // reached even when execution fails.
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        // The procedure's return value carries the outcome: a positive value is
                        // the inserted id and is returned to the caller, while zero or a
                        // negative value is passed back unchanged. For example, a return of 7
                        // gives 7 and a return of -7 gives -7.
                        if (Convert.ToInt32(returnValue.Value) > 0)
                            return Convert.ToInt32(returnValue.Value);
                        else
                            return Convert.ToInt32(returnValue.Value);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is not rethrown. The -1 returned here is the same value the
                // procedure could return itself, so the caller can only tell that the result is
                // not positive.
                MessageBox.Show(e.Message, "Cobranzas_ValoresDA->Cobranzas_ValoresInsert");
                return -1;
            }
        }
        #endregion
        #region Update
        /// <summary>
        ///  Metodo que Actualiza Cobranzas_Valores
        /// </summary>
        /// <param name="cobranzas_valores">Entity Cobranzas_Valores</param>
        public static int update(CobranzasValores cobranzas_valores)
        {
            // Every field of the entity is sent as it stands, including Generadorid and the
            // creation audit fields, so the row is updated with whatever the entity holds at call
            // time.
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cobranzas_ValoresUpdate";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", cobranzas_valores.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", cobranzas_valores.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", cobranzas_valores.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", cobranzas_valores.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", cobranzas_valores.Modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", cobranzas_valores.Id_Cobranzas_Header);
                        cmd.Parameters.AddWithValue("@Forma_Pago", cobranzas_valores.Forma_Pago);
                        cmd.Parameters.AddWithValue("@Id_Banco", cobranzas_valores.Id_Banco);
                        cmd.Parameters.AddWithValue("@Numero", cobranzas_valores.Numero);
                        cmd.Parameters.AddWithValue("@Fecha", cobranzas_valores.Fecha);
                        cmd.Parameters.AddWithValue("@Importe", cobranzas_valores.Importe);
                        cmd.Parameters.AddWithValue("@Id_Moneda", cobranzas_valores.Id_Moneda);
                        cmd.Parameters.AddWithValue("@Conciliado", cobranzas_valores.Conciliado);
                        cmd.Parameters.AddWithValue("@F_Conciliacion", cobranzas_valores.F_Conciliacion);
                        cmd.Parameters.AddWithValue("@idCuenta_Otras", cobranzas_valores.idCuenta_Otras);
                        cmd.Parameters.AddWithValue("@Observaciones", cobranzas_valores.Observaciones);
                        General.LogComunicacionSQL(cmd);
                        // This returns the row count that ADO.NET reports as affected. If the
                        // procedure runs with SET NOCOUNT ON, that count is -1, the same value as
                        // the failure path below.
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception e)
            {
                // The exception is swallowed here, so -1 is the only sign of failure the caller
                // gets.
                MessageBox.Show(e.Message, "Cobranzas_ValoresDA->Cobranzas_ValoresUpDate");
                return -1;
            }
        }
        #endregion
        #region SelectBy
        /// <summary>
        ///  Metodo que obtiene Cobranzas_Valores por SelectBy
        /// </summary>
        /// <returns>Listado de Cobranzas_Valores</returns>
        public static List<CobranzasValores> selectBy(int id1, int id2)
        {
            return null;
        }
        #endregion
        #region selectById
        /// <summary>
        ///  Metodo que obtiene Cobranzas_Valores por selectById
        /// </summary>
        /// <returns>Objeto Cobranzas_Valores</returns>
        public static CobranzasValores selectById(int generadorid)
        {
            // The reader is declared outside the using blocks so the finally clause can close it.
            // That close runs after the using blocks have already disposed the command and the
            // connection.
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cobranzas_ValoresLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        dr = cmd.ExecuteReader();
                        // Only the first row is mapped. When there is no row the result is null,
                        // and the catch below also returns null, so a null result can mean either
                        // not found or failed.
                        if (dr.Read())
                        {
                            CobranzasValores obj = loadCobranzas_Valores(dr);
                            return obj;
                        }
                        else
                            return null;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Cobranzas_ValoresDA->Cobranzas_Valores");
                return null;
            }
            finally
            {
                // The check covers failures that happen before ExecuteReader assigns the reader.
                if (dr != null)
                    dr.Close();
            }
        }
        #endregion
        #region loadCobranzas_Valores
        /// <summary>
        ///  Metodo que obtiene Cobranzas_Valores del SqlDataReader
        /// </summary>
        /// <param name="dr">SqlDataReader</param>
        /// <returns>objeto Cobranzas_Valores</returns>
        public static CobranzasValores loadCobranzas_Valores(SqlDataReader dr)
        {
            // The method starts from a default-constructed entity. Each column is copied only when
            // it is not DBNull, so a NULL column leaves the property at whatever the constructor
            // set.
            CobranzasValores Cobranzas_Valores = new CobranzasValores();
            // Columns are read by name, so any result set passed in must contain all sixteen of
            // these columns, or the indexer throws IndexOutOfRangeException.
            if (!Convert.IsDBNull(dr["Generadorid"]))
                Cobranzas_Valores.Generadorid = Convert.ToInt32(dr["Generadorid"]);
            if (!Convert.IsDBNull(dr["Creadopor"]))
                Cobranzas_Valores.Creadopor = Convert.ToInt32(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"]))
                Cobranzas_Valores.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"]))
                Cobranzas_Valores.Modificadopor = Convert.ToInt32(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"]))
                Cobranzas_Valores.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["Id_Cobranzas_Header"]))
                Cobranzas_Valores.Id_Cobranzas_Header = Convert.ToInt32(dr["Id_Cobranzas_Header"]);
            if (!Convert.IsDBNull(dr["Forma_Pago"]))
                Cobranzas_Valores.Forma_Pago = dr["Forma_Pago"].ToString();
            if (!Convert.IsDBNull(dr["Id_Banco"]))
                Cobranzas_Valores.Id_Banco = Convert.ToInt32(dr["Id_Banco"]);
            if (!Convert.IsDBNull(dr["Numero"]))
                Cobranzas_Valores.Numero = dr["Numero"].ToString();
            if (!Convert.IsDBNull(dr["Fecha"]))
                Cobranzas_Valores.Fecha = Convert.ToDateTime(dr["Fecha"]);
            // Importe is converted to decimal so the amount keeps its exact scale, with no
            // floating-point rounding.
            if (!Convert.IsDBNull(dr["Importe"]))
                Cobranzas_Valores.Importe = Convert.ToDecimal(dr["Importe"]);
            if (!Convert.IsDBNull(dr["Id_Moneda"]))
                Cobranzas_Valores.Id_Moneda = Convert.ToInt32(dr["Id_Moneda"]);
            if (!Convert.IsDBNull(dr["Conciliado"]))
                Cobranzas_Valores.Conciliado = Convert.ToInt32(dr["Conciliado"]);
            if (!Convert.IsDBNull(dr["F_Conciliacion"]))
                Cobranzas_Valores.F_Conciliacion = Convert.ToDateTime(dr["F_Conciliacion"]);
            if (!Convert.IsDBNull(dr["idCuenta_Otras"]))
                Cobranzas_Valores.idCuenta_Otras = Convert.ToInt32(dr["idCuenta_Otras"]);
            if (!Convert.IsDBNull(dr["Observaciones"]))
                Cobranzas_Valores.Observaciones = dr["Observaciones"].ToString();
            // Estado is not set here. Callers such as selectByHeader assign it after mapping.
            return Cobranzas_Valores;
        }
        #endregion

        /// <summary>
        /// Loads every value row that belongs to one header, in the order the procedure returns
        /// them.
        /// </summary>
        public static List<CobranzasValores> selectByHeader(int Id_Cobranzas_Header)
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        // The list is created before execution, so a header with no rows yields an
                        // empty list while an error yields null, and callers can tell the two
                        // apart.
                        List<CobranzasValores> list = new List<CobranzasValores>();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cobranzas_ValoresLoadByHeader";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", Id_Cobranzas_Header);
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            CobranzasValores obj = loadCobranzas_Valores(dr);
                            // Each row just read from the database is marked SinCambios, because
                            // loadCobranzas_Valores leaves Estado unset.
                            obj.Estado = ViewModels.Estado.SinCambios;
                            list.Add(obj);
                        }
                        return list;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Cobranzas_ValoresDA->selectByHeader");
                return null;
            }
            finally
            {
                // The reader is closed here whether the loop finished or an exception was caught.
                if (dr != null)
                    dr.Close();
            }
        }

        #region InsUpd
        /// <summary>
        ///  Metodo que inserta o actualiza Cobranzas_Valores
        /// </summary>
        /// <param name="insUpd">opción que puede ser 0 o 1</param>
        /// <param name="valor">Entity Cobranzas_Valores</param>
        /// <param name="transaction">Transacción</param>
        public static void InsUpd(decimal insUpd, CobranzasHeader header, CobranzasValores valor, SqlTransaction transaction)
        {
            // The command runs on the transaction's own connection, so the caller must have opened
            // that connection and begun the transaction. Committing, rolling back and disposing
            // stay with the caller. There is no try/catch, so any SQL error propagates to the
            // caller.
            using (SqlCommand cmd = new SqlCommand("sp_Cobranzas_Valores_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The insUpd value is passed through unchanged, and the procedure decides what it
                // means.
                cmd.Parameters.AddWithValue("@Ins_Upd", insUpd);
                // The audit fields ignore the entity's own values. Both user fields take
                // Program.IdUsuario and both dates take the current local time. DateTime.Now is
                // read separately for each date, so the two can differ by a few ticks.
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                // The header id comes from header.Generadorid, not from valor.Id_Cobranzas_Header,
                // so the header must already have its id when this runs. The value's own
                // Generadorid is not sent at all.
                cmd.Parameters.AddWithValue("@Id_Cobranzas_Header", header.Generadorid);
                cmd.Parameters.AddWithValue("@Forma_Pago", valor.Forma_Pago);
                cmd.Parameters.AddWithValue("@Id_Banco", valor.Id_Banco);
                // A parameter whose Value is null is treated by SQL Server as not supplied, so a
                // null Numero is sent as an empty string instead. Observaciones below gets the
                // same treatment.
                cmd.Parameters.AddWithValue("@Numero", valor.Numero ?? "");
                cmd.Parameters.AddWithValue("@Fecha", valor.Fecha);
                cmd.Parameters.AddWithValue("@Importe", valor.Importe);
                cmd.Parameters.AddWithValue("@Id_Moneda", valor.Id_Moneda);
                // A_La_Orden is always sent empty because the entity carries no such field.
                cmd.Parameters.AddWithValue("@A_La_Orden", "");
                cmd.Parameters.AddWithValue("@IdCuenta_Otras", valor.idCuenta_Otras);
                cmd.Parameters.AddWithValue("@Observaciones", valor.Observaciones ?? "");
                // The timeout is 9000 seconds, far longer than the 300 used by the standalone
                // methods.
                cmd.CommandTimeout = 9000;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion

        #region Del
        /// <summary>
        ///  Metodo que elimina un Cobranzas_Valores
        /// </summary>
        /// <param name="id">Id de Cobranzas_Valores</param>
        /// <param name="transaction">Transacción</param>
        public static void Del(decimal id, SqlTransaction transaction)
        {
            // Like InsUpd, this runs inside the caller's transaction and on its connection, and
            // any error propagates so the caller can roll back.
            using (SqlCommand cmd = new SqlCommand("sp_Cobranzas_Valores_Del", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                // The decimal id is passed as @generadorid, so it selects the single row to
                // delete.
                cmd.Parameters.AddWithValue("@generadorid", id);
                cmd.CommandTimeout = 9000;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
