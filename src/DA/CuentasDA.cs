/*
 * Moves accounting account records between the Cuentas entity and SQL Server stored procedures,
 * opening a new connection from Program.CadenaConeccion for each call. The write methods insert,
 * update and DeleteById copy entity fields into named procedure parameters, log the prepared
 * command through General.LogComunicacionSQL, and execute it. If they fail, they show the
 * exception in a message box and return -1. The read methods run a procedure and map each row in
 * one of two ways: through loadCuentas, which fills every field, or inline, which fills only the
 * two or three columns a list needs. No state is kept between calls, so the methods can be called
 * in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class CuentasDA
    {
        #region insert
        public static Int32 insert(Cuentas cuentas)
        {
            try
            {
                // The using blocks dispose the command and close the connection on every exit,
                // including the returns inside them and a thrown exception.
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_CuentasInsert";
                        // Allows the procedure up to 300 seconds instead of the SqlCommand default
                        // of 30.
                        cmd.CommandTimeout = 300;

                        // Each name must match a parameter the procedure declares; AddWithValue
                        // infers the SQL type from the .NET type of the entity property.
                        cmd.Parameters.AddWithValue("@Generadorid", cuentas.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", cuentas.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", cuentas.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", cuentas.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", cuentas.Modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Empresa", cuentas.Id_Empresa);
                        cmd.Parameters.AddWithValue("@Id_Agente", cuentas.Id_Agente);
                        cmd.Parameters.AddWithValue("@Id_Rol", cuentas.Id_Rol);
                        cmd.Parameters.AddWithValue("@Cuentaid", cuentas.Cuentaid);
                        cmd.Parameters.AddWithValue("@CuentaNombre", cuentas.CuentaNombre);
                        cmd.Parameters.AddWithValue("@CuentaNumero", cuentas.CuentaNumero);
                        cmd.Parameters.AddWithValue("@Sumarizaen", cuentas.Sumarizaen);
                        cmd.Parameters.AddWithValue("@Imputable", cuentas.Imputable);
                        cmd.Parameters.AddWithValue("@Nivel", cuentas.Nivel);
                        cmd.Parameters.AddWithValue("@IdCapitulo", cuentas.IdCapitulo);
                        cmd.Parameters.AddWithValue("@IdDivision", cuentas.IdDivision);
                        cmd.Parameters.AddWithValue("@IdSubDivision", cuentas.IdSubDivision);
                        cmd.Parameters.AddWithValue("@IdRubro", cuentas.IdRubro);
                        cmd.Parameters.AddWithValue("@IdSubRubro", cuentas.IdSubRubro);
                        cmd.Parameters.AddWithValue("@IdCentrodeCosto", cuentas.IdCentrodeCosto);
                        cmd.Parameters.AddWithValue("@GIdCuentaAsociada", cuentas.GIdCuentaAsociada);
                        cmd.Parameters.AddWithValue("@idCuentaDifCbioPos", cuentas.idCuentaDifCbioPos);
                        cmd.Parameters.AddWithValue("@idCuentaDifCbioNeg", cuentas.idCuentaDifCbioNeg);
                        cmd.Parameters.AddWithValue("@Tipo_Cuenta", cuentas.Tipo_Cuenta);
                        // esMonetaria is held as text on the entity but sent as a decimal:
                        // BoolToDecimal maps "Si" or "1" to 1 and every other value to 0.
                        cmd.Parameters.AddWithValue("@esMonetaria", BoolToDecimal(cuentas.esMonetaria));



                        // A ReturnValue parameter receives the integer the procedure passes to
                        // RETURN; its Value is only filled once ExecuteNonQuery has completed.
                        SqlParameter rtn = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        rtn.Direction = ParameterDirection.ReturnValue;

                        // Logging runs after every parameter, including @Return, has been added,
                        // so the log sees the full command. It also runs before execution, so a
                        // command that then fails is still logged.
                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        if (Convert.ToInt32(rtn.Value) > 0) { return -1; }
                        return Convert.ToInt32(rtn.Value);
                    }
                }

            }
            catch (Exception ex)
            {
                // The error is shown to the user here instead of being rethrown, so callers get
                // only the -1 and never the exception.
                MessageBox.Show(ex.Message, "CuentasDA->CuentasInsert");

                return -1;
            }
        }

        #endregion
        #region update
        public static Int32 update(Cuentas cuentas)
        {
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_CuentasUpdate";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", cuentas.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", cuentas.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", cuentas.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", cuentas.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", cuentas.Modificadoel);
                        cmd.Parameters.AddWithValue("@Id_Empresa", cuentas.Id_Empresa);
                        cmd.Parameters.AddWithValue("@Id_Agente", cuentas.Id_Agente);
                        cmd.Parameters.AddWithValue("@Id_Rol", cuentas.Id_Rol);
                        cmd.Parameters.AddWithValue("@Cuentaid", cuentas.Cuentaid);
                        cmd.Parameters.AddWithValue("@CuentaNombre", cuentas.CuentaNombre);
                        cmd.Parameters.AddWithValue("@CuentaNumero", cuentas.CuentaNumero);
                        cmd.Parameters.AddWithValue("@Sumarizaen", cuentas.Sumarizaen);
                        cmd.Parameters.AddWithValue("@Imputable", cuentas.Imputable);
                        cmd.Parameters.AddWithValue("@Nivel", cuentas.Nivel);
                        cmd.Parameters.AddWithValue("@IdCapitulo", cuentas.IdCapitulo);
                        cmd.Parameters.AddWithValue("@IdDivision", cuentas.IdDivision);
                        cmd.Parameters.AddWithValue("@IdSubDivision", cuentas.IdSubDivision);
                        cmd.Parameters.AddWithValue("@IdRubro", cuentas.IdRubro);
                        cmd.Parameters.AddWithValue("@IdSubRubro", cuentas.IdSubRubro);
                        cmd.Parameters.AddWithValue("@IdCentrodeCosto", cuentas.IdCentrodeCosto);
                        cmd.Parameters.AddWithValue("@GIdCuentaAsociada", cuentas.GIdCuentaAsociada);
                        cmd.Parameters.AddWithValue("@idCuentaDifCbioPos", cuentas.idCuentaDifCbioPos);
                        cmd.Parameters.AddWithValue("@idCuentaDifCbioNeg", cuentas.idCuentaDifCbioNeg);
                        cmd.Parameters.AddWithValue("@Tipo_Cuenta", cuentas.Tipo_Cuenta);
                        // Same mapping as BoolToDecimal, written inline. "Si" or "1" gives 1;
                        // anything else gives 0, including null or a lower-case "si", because
                        // string equality is ordinal and case-sensitive.
                        decimal esMonetaria = 0;
                        if (cuentas.esMonetaria == "Si" || cuentas.esMonetaria == "1") esMonetaria = 1;
                        cmd.Parameters.AddWithValue("@esMonetaria", esMonetaria);


                        General.LogComunicacionSQL(cmd);
                        // The result is the affected-row count that ExecuteNonQuery reports for
                        // the procedure, not a value the procedure returns.
                        return cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CuentasDA->CuentasUpDate");

                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Turns the account's text flag into the decimal sent to the database. "Si" or "1" becomes
        /// 1; any other string, and null, becomes 0.
        /// </summary>
        private static decimal BoolToDecimal(string Value)
        {
            return (Value == "Si" || Value == "1") ? 1 : 0;
        }

        #region selectCuentas
        public static List<Cuentas> selectCuentas()
        {

            List<Cuentas> lista = new List<Cuentas>();

            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            {

                using (SqlCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Cuentas_Compras_Sel";
                    // The company comes from Program.IdEmpresa, not from an argument, so the
                    // result follows whichever company is current at the moment of the call.
                    cmd.Parameters.AddWithValue("@Id_Empresa", Program.IdEmpresa);
                    cmd.Parameters.AddWithValue("@Full_Access", 0);
                    // No CommandTimeout is set in this method, so the SqlCommand default of 30
                    // seconds applies.
                    using (SqlDataReader dt = cmd.ExecuteReader())
                    {
                        while (dt.Read())
                        {
                            Cuentas cuentas = new Cuentas();
                            // Convert.ToDecimal throws on a database null, so a row with a null
                            // generadorid ends the read with an exception instead of being
                            // skipped.
                            cuentas.Generadorid = Convert.ToDecimal(dt["generadorid"]);
                            cuentas.CuentaNombre = dt["cuentanombre"].ToString();
                            lista.Add(cuentas);
                        }
                        // Returning inside the using blocks still disposes the reader, command and
                        // connection before the list reaches the caller.
                        return lista;

                    }
                }
            }

        }
        #endregion
        #region DeleteById
        /// <summary>
        /// Deletes one account by its Generadorid through sp_Cuentas_Del. It returns the row count
        /// that ExecuteNonQuery reports, or -1 after an exception is shown under
        /// CuentasDA-&gt;CuentasDeleteById.
        /// </summary>
        public static Int32 DeleteById(decimal generadorid)
        {

            try
            {
                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        conn.Open();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_Cuentas_Del";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        // Logged before execution, so the attempted delete is recorded even if it
                        // then fails.
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CuentasDA->CuentasDeleteById");

                return -1;
            }
        }
        #endregion
        #region selectById
        /// <summary>
        /// Loads one account by Generadorid through sp_CuentasLoadByPrimaryKey and maps the first
        /// row with loadCuentas; any further rows are not read. It returns null both when no row
        /// comes back and after an error is shown, so the result alone cannot tell the two apart.
        /// </summary>
        public static Cuentas selectById(decimal generadorid)
        {

            // Declared outside the try so the finally block can close it on every path, including
            // the early returns and the catch.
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
                        cmd.CommandText = "sp_CuentasLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;

                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            // loadCuentas reads columns by name, so the result set must contain
                            // every column it asks for; a missing one throws and lands in the
                            // catch below.
                            Cuentas cuentas = loadCuentas(dr);
                            return cuentas;
                        }
                        else return null;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CuentasDA->Cuentas");

                return null;

            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }
        #endregion

        #region selectById_Empresa
        public static List<Cuentas> selectById_Empresa(decimal id_empresa)
        {

            SqlDataReader dr = null;
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        conn.Open();
                        // The list is created only after the connection opens, so a failed open
                        // reaches the catch and yields null rather than an empty list.
                        List<Cuentas> items = new List<Cuentas>();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_CuentasLoadDynamically";
                        cmd.CommandTimeout = 300;
                        // All 25 parameters are passed; each one except @Id_Empresa is sent as a
                        // database null, so the company is the only value given.
                        cmd.Parameters.AddWithValue("@Generadorid", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Creadopor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Creadoel", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Modificadopor", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Modificadoel", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Id_Empresa", id_empresa);
                        cmd.Parameters.AddWithValue("@Id_Agente", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Id_Rol", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Cuentaid", DBNull.Value);
                        cmd.Parameters.AddWithValue("@CuentaNombre", DBNull.Value);
                        cmd.Parameters.AddWithValue("@CuentaNumero", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Sumarizaen", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Imputable", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Nivel", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdCapitulo", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdDivision", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdSubDivision", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdRubro", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdSubRubro", DBNull.Value);
                        cmd.Parameters.AddWithValue("@IdCentrodeCosto", DBNull.Value);
                        cmd.Parameters.AddWithValue("@GIdCuentaAsociada", DBNull.Value);
                        cmd.Parameters.AddWithValue("@idCuentaDifCbioPos", DBNull.Value);
                        cmd.Parameters.AddWithValue("@idCuentaDifCbioNeg", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Tipo_Cuenta", DBNull.Value);
                        cmd.Parameters.AddWithValue("@esMonetaria", DBNull.Value);


                        dr = cmd.ExecuteReader();
                        // Each row becomes a fully mapped entity through loadCuentas and is added
                        // in the order the procedure returns it.
                        while (dr.Read())
                        {
                            Cuentas cuentas = loadCuentas(dr);

                            items.Add(cuentas);

                        }

                        return items;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "CuentasDA->SelectByCuentas");
                return null;
            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }
        #endregion

        #region selectCuentasAsientos
        /// <summary>
        /// Returns the accounts that sp_Cuentas_Asientos_Sel lists for the given company, filling
        /// only Generadorid, CuentaNombre and CuentaNumero. Like selectCuentas it has no error
        /// handling of its own, so exceptions reach the caller, and a result with no rows gives an
        /// empty list.
        /// </summary>
        public static List<Cuentas> selectCuentasAsientos(int idEmpresa)
        {

            List<Cuentas> lista = new List<Cuentas>();

            using (SqlConnection cn = new SqlConnection(Program.CadenaConeccion))
            {

                using (SqlCommand cmd = cn.CreateCommand())
                {
                    cn.Open();
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_Cuentas_Asientos_Sel";
                    cmd.Parameters.AddWithValue("@Id_Empresa", idEmpresa);
                    using (SqlDataReader dt = cmd.ExecuteReader())
                    {
                        while (dt.Read())
                        {
                            Cuentas cuentas = new Cuentas();
                            cuentas.Generadorid = Convert.ToDecimal(dt["generadorid"]);
                            // The column is looked up as Cuentanombre. SqlDataReader tries a
                            // case-sensitive name match first and falls back to a case-insensitive
                            // one, so the casing here need not match the result set exactly.
                            cuentas.CuentaNombre = dt["Cuentanombre"].ToString();
                            cuentas.CuentaNumero = dt["cuentanumero"].ToString();
                            lista.Add(cuentas);
                        }
                        return lista;

                    }
                }
            }

        }
        #endregion



        #region loadCuentas

        /// <summary>
        /// Builds one entity from the reader's current row, so the caller must already have called
        /// Read and got true. A DBNull column is skipped and leaves the property at its default,
        /// which means a database null and a default value look the same afterwards. Every named
        /// column must exist in the result set, or the indexer throws IndexOutOfRangeException.
        /// </summary>
        public static Cuentas loadCuentas(SqlDataReader dr)
        {

            Cuentas cuentas = new Cuentas();

            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                cuentas.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }

            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                cuentas.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }

            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                cuentas.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }

            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                cuentas.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }

            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                cuentas.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }

            if (!Convert.IsDBNull(dr["Id_Empresa"]))
            {
                cuentas.Id_Empresa = Convert.ToDecimal(dr["Id_Empresa"]);
            }

            if (!Convert.IsDBNull(dr["Id_Agente"]))
            {
                cuentas.Id_Agente = Convert.ToDecimal(dr["Id_Agente"]);
            }

            if (!Convert.IsDBNull(dr["Id_Rol"]))
            {
                cuentas.Id_Rol = Convert.ToDecimal(dr["Id_Rol"]);
            }

            if (!Convert.IsDBNull(dr["Cuentaid"]))
            {
                // Cuentaid, CuentaNombre, CuentaNumero, Sumarizaen, Imputable and Tipo_Cuenta are
                // kept as text via ToString, whatever their column type.
                cuentas.Cuentaid = dr["Cuentaid"].ToString();
            }

            if (!Convert.IsDBNull(dr["CuentaNombre"]))
            {
                cuentas.CuentaNombre = dr["CuentaNombre"].ToString();
            }

            if (!Convert.IsDBNull(dr["CuentaNumero"]))
            {
                cuentas.CuentaNumero = dr["CuentaNumero"].ToString();
            }

            if (!Convert.IsDBNull(dr["Sumarizaen"]))
            {
                cuentas.Sumarizaen = dr["Sumarizaen"].ToString();
            }

            if (!Convert.IsDBNull(dr["Imputable"]))
            {
                cuentas.Imputable = dr["Imputable"].ToString();
            }

            if (!Convert.IsDBNull(dr["Nivel"]))
            {
                // Nivel and IdCapitulo are narrowed to Int16. A stored value outside -32768 to
                // 32767 makes Convert.ToInt16 throw OverflowException, which propagates to the
                // caller.
                cuentas.Nivel = Convert.ToInt16(dr["Nivel"]);
            }

            if (!Convert.IsDBNull(dr["IdCapitulo"]))
            {
                cuentas.IdCapitulo = Convert.ToInt16(dr["IdCapitulo"]);
            }

            if (!Convert.IsDBNull(dr["IdDivision"]))
            {
                cuentas.IdDivision = Convert.ToDecimal(dr["IdDivision"]);
            }

            if (!Convert.IsDBNull(dr["IdSubDivision"]))
            {
                cuentas.IdSubDivision = Convert.ToDecimal(dr["IdSubDivision"]);
            }

            if (!Convert.IsDBNull(dr["IdRubro"]))
            {
                cuentas.IdRubro = Convert.ToDecimal(dr["IdRubro"]);
            }

            if (!Convert.IsDBNull(dr["IdSubRubro"]))
            {
                cuentas.IdSubRubro = Convert.ToDecimal(dr["IdSubRubro"]);
            }

            if (!Convert.IsDBNull(dr["IdCentrodeCosto"]))
            {
                cuentas.IdCentrodeCosto = Convert.ToDecimal(dr["IdCentrodeCosto"]);
            }

            if (!Convert.IsDBNull(dr["GIdCuentaAsociada"]))
            {
                cuentas.GIdCuentaAsociada = Convert.ToDecimal(dr["GIdCuentaAsociada"]);
            }

            if (!Convert.IsDBNull(dr["idCuentaDifCbioPos"]))
            {
                cuentas.idCuentaDifCbioPos = Convert.ToDecimal(dr["idCuentaDifCbioPos"]);
            }

            if (!Convert.IsDBNull(dr["idCuentaDifCbioNeg"]))
            {
                cuentas.idCuentaDifCbioNeg = Convert.ToDecimal(dr["idCuentaDifCbioNeg"]);
            }

            if (!Convert.IsDBNull(dr["Tipo_Cuenta"]))
            {
                cuentas.Tipo_Cuenta = dr["Tipo_Cuenta"].ToString();
            }

            // esMonetaria is read back as the column's ToString text. When the entity is written
            // again through insert or update, only the exact strings "Si" and "1" are sent as 1.
            if (!Convert.IsDBNull(dr["esMonetaria"]))
            {
                cuentas.esMonetaria = dr["esMonetaria"].ToString();
            }

            return cuentas;
        }
        #endregion


    }
}
