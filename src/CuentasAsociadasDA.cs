/*
 * Maintains associated bank accounts; Buscar, InsUpd, Del and selectAll each open their own
 * connection from Program.CadenaConeccion. Buscar, InsUpd and Del let any exception reach the
 * caller and use the default command timeout. selectAll instead catches errors, shows them in a
 * message box and returns null, uses a 300-second timeout, and delegates row mapping to
 * loadCuentasAsociadas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos
{
    public static class CuentasAsociadasDA
    {
        /// <summary>
        /// Returns the procedure's result for the current Program.IdEmpresa as an untyped
        /// DataTable, so column names and types follow whatever the procedure selects. The
        /// connection is opened before Fill, which leaves an already open connection open; the
        /// using blocks close it afterwards.
        /// </summary>
        public static DataTable Buscar()
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Cuentas_Asociadas_Buscar", conn))
            {
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    return dt;
                }
            }
        }
		public static void InsUpd(decimal InsUpd, decimal IdBanco, string TipoCuenta, string Numero, decimal IdCuenta)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Cuentas_Asociadas_Ins_Upd", conn))
            {
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", InsUpd);
                cmd.Parameters.AddWithValue("@CreadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@Creadoel", DateTime.Now);
                cmd.Parameters.AddWithValue("@ModificadoPor", Program.IdUsuario);
                cmd.Parameters.AddWithValue("@ModificadoEl", DateTime.Now);
                cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                cmd.Parameters.AddWithValue("@Id_Banco", IdBanco);
                cmd.Parameters.AddWithValue("@Tipo_Cuenta", TipoCuenta);
                cmd.Parameters.AddWithValue("@Cuenta_Numero", Numero);
                cmd.Parameters.AddWithValue("@id_cuenta", IdCuenta);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Deletes by generator id alone, with no company parameter. The row count from
        /// ExecuteNonQuery is discarded, so a call that matches nothing completes without any
        /// signal.
        /// </summary>
        public static void Del(decimal Generadorid)
        {
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = new SqlCommand("sp_Cuentas_Asociadas_Del", conn))
            {
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@generadorid", Generadorid);
                cmd.ExecuteNonQuery();
            }
        }


        /// <summary>
        /// Unlike Buscar, this sends no parameters, so no Program.IdEmpresa filter is passed. An
        /// empty list means no rows; null means a failure already reported in a message box.
        /// </summary>
        public static List<CuentasAsociadas> selectAll()
        {
            SqlDataReader dr = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        conn.Open();
                        List<CuentasAsociadas> list = new List<CuentasAsociadas>();
                        cmd.Connection = conn;
                        cmd.CommandType = System.Data.CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cuentas_AsociadasLoadAll";
                        cmd.CommandTimeout = 300;
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            CuentasAsociadas entity = CuentasAsociadasDA.loadCuentasAsociadas(dr);
                            list.Add(entity);
                        }
                        return list;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Cuentas_AsociadasDA->SelectAll");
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
        /// Copies one row into the entity, each column only when it is not DBNull. Ids, user ids
        /// and Id_Moneda go through Convert.ToDecimal, the two timestamps through
        /// Convert.ToDateTime, and the text columns through ToString. A column absent from the
        /// result set throws IndexOutOfRangeException, so the procedure must return all thirteen
        /// names.
        /// </summary>
        public static CuentasAsociadas loadCuentasAsociadas(SqlDataReader dr)
        {
            CuentasAsociadas entity = new CuentasAsociadas();
            if (!Convert.IsDBNull(dr["generadorid"]))
                entity.generadorid = Convert.ToDecimal(dr["generadorid"]);
            if (!Convert.IsDBNull(dr["CreadoPor"]))
                entity.CreadoPor = Convert.ToDecimal(dr["CreadoPor"]);
            if (!Convert.IsDBNull(dr["CreadoEl"]))
                entity.CreadoEl = Convert.ToDateTime(dr["CreadoEl"]);
            if (!Convert.IsDBNull(dr["ModificadoPor"]))
                entity.ModificadoPor = Convert.ToDecimal(dr["ModificadoPor"]);
            if (!Convert.IsDBNull(dr["ModificadoEl"]))
                entity.ModificadoEl = Convert.ToDateTime(dr["ModificadoEl"]);
            if (!Convert.IsDBNull(dr["Id_Empresa"]))
                entity.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]);
            if (!Convert.IsDBNull(dr["Id_Agente"]))
                entity.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            if (!Convert.IsDBNull(dr["Id_Banco"]))
                entity.Id_Banco = Convert.ToDecimal(dr["Id_Banco"]);
            if (!Convert.IsDBNull(dr["Tipo"]))
                entity.Tipo = dr["Tipo"].ToString();
            if (!Convert.IsDBNull(dr["Sub_Tipo"]))
                entity.Sub_Tipo = dr["Sub_Tipo"].ToString();
            if (!Convert.IsDBNull(dr["Id_Moneda"]))
                entity.Id_Moneda = Convert.ToDecimal(dr["Id_Moneda"]);
			if (!Convert.IsDBNull(dr["Numero_Cuenta"]))
                entity.Numero_Cuenta = dr["Numero_Cuenta"].ToString();
			if (!Convert.IsDBNull(dr["Id_Cuenta"]))
                entity.Id_Cuenta = Convert.ToDecimal(dr["Id_Cuenta"]);
            return entity;
        }
    }
}
