/*
 * Stores and loads Division records through SQL Server stored procedures, following the same
 * pattern as CuentasDA. Each method that touches the database opens its own connection from
 * Program.CadenaConeccion, runs one procedure with a 300-second timeout, and disposes everything
 * on exit. Writes log the command through General.LogComunicacionSQL before executing it, and
 * return -1 after showing any exception in a message box. Reads map rows through loadDivision,
 * which copies each non-null column into a new Division.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class DivisionDA
    {
        #region insert
        public static Int32 insert ( Division division)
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
                        cmd.CommandText = "sp_DivisionInsert";
                        cmd.CommandTimeout = 300;

                        cmd.Parameters.AddWithValue("@Generadorid", division.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", division.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", division.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", division.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", division.Modificadoel);
                        cmd.Parameters.AddWithValue("@Divisionid", division.Divisionid);
                        cmd.Parameters.AddWithValue("@IdCapitulo", division.IdCapitulo);
                        // The entity's lower-case division property carries the name text;
                        // loadDivision fills it back from the Division column.
                        cmd.Parameters.AddWithValue("@Division", division.division);
                        cmd.Parameters.AddWithValue("@DivisionPosicion", division.DivisionPosicion);

                        // Added before logging so the log shows the return parameter too; its
                        // Value is filled only once ExecuteNonQuery has completed.
                        SqlParameter rtn = cmd.Parameters.Add("@Return", SqlDbType.Int);
                        rtn.Direction = ParameterDirection.ReturnValue;

                        General.LogComunicacionSQL(cmd);
                        cmd.ExecuteNonQuery();
                        if (Convert.ToInt32(rtn.Value)>0) {return -1;}
                        return Convert.ToInt32(rtn.Value);
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DivisionDA->DivisionInsert");

                return -1;
            }
        }

        #endregion
        #region update
        /// <summary>
        /// Updates one division through sp_DivisionUpdate with the same nine parameters as insert
        /// and returns the ExecuteNonQuery row count; no return parameter is read. On an exception
        /// it shows a message box titled DivisionDA-&gt;DivisionUpDate and returns -1.
        /// </summary>
        public static Int32 update ( Division division)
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
                        cmd.CommandText = "sp_DivisionUpdate";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", division.Generadorid);
                        cmd.Parameters.AddWithValue("@Creadopor", division.Creadopor);
                        cmd.Parameters.AddWithValue("@Creadoel", division.Creadoel);
                        cmd.Parameters.AddWithValue("@Modificadopor", division.Modificadopor);
                        cmd.Parameters.AddWithValue("@Modificadoel", division.Modificadoel);
                        cmd.Parameters.AddWithValue("@Divisionid", division.Divisionid);
                        cmd.Parameters.AddWithValue("@IdCapitulo", division.IdCapitulo);
                        cmd.Parameters.AddWithValue("@Division", division.division);
                        cmd.Parameters.AddWithValue("@DivisionPosicion", division.DivisionPosicion);


                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DivisionDA->DivisionUpDate");

                return -1;
            }
        }
        #endregion
        #region selectByDivision
        public static List<Division> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Loads every division returned by sp_DivisionLoadAll, mapping each row with loadDivision.
        /// A result with no rows gives an empty list. An error shows a message box and returns
        /// null, so a null result means the load failed.
        /// </summary>
        public static List<Division> selectAll()
        {

            // Declared outside the try so the finally block can close the reader after both the
            // normal return and the catch.
            SqlDataReader dr = null;
            try
            {

                using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {

                        conn.Open();
                        List<Division> items = new List<Division>();
                        cmd.Connection = conn;
                        cmd.CommandType = CommandType.StoredProcedure;
                        cmd.CommandText = "sp_DivisionLoadAll";
                        cmd.CommandTimeout = 300;
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            Division division = loadDivision(dr);

                            items.Add(division);

                        }

                        return items;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DivisionDA->SelectAll");

                return null;

            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }


        #endregion
        #region DeleteById
        /// <summary>
        /// Runs sp_DivisionDelete for one division. It returns the row count, or -1 after an
        /// error is shown.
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
                        cmd.CommandText = "sp_DivisionDelete";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);


                        // Logged before the delete runs, so a delete that fails still leaves a log
                        // entry.
                        General.LogComunicacionSQL(cmd);
                        return cmd.ExecuteNonQuery();
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DivisionDA->DivisionDeleteById");

                return -1;
            }
        }


        #endregion
        #region selectById
        /// <summary>
        /// Runs sp_DivisionLoadByPrimaryKey for one division. It returns the first row, or
        /// null when there is no row or an error occurs.
        /// </summary>
        public static Division selectById(decimal generadorid)
        {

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
                        cmd.CommandText = "sp_DivisionLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        dr = cmd.ExecuteReader();
                        // Only the first row is mapped; any further rows the procedure returns are
                        // not read.
                        if (dr.Read())
                        {
                            Division division = loadDivision(dr);
                            return division;
                        }
                        else return null;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DivisionDA->Division");

                return null;

            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }
        #endregion
        #region existById
        /// <summary>
        /// Reports whether sp_DivisionLoadByPrimaryKey returns a row for the division.
        /// </summary>
        public static bool existById(decimal generadorid)
        {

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
                        cmd.CommandText = "sp_DivisionLoadByPrimaryKey";
                        cmd.CommandTimeout = 300;
                        cmd.Parameters.AddWithValue("@Generadorid", generadorid);

                        dr = cmd.ExecuteReader();
                        // Reading one row is enough to answer; none of its columns are mapped.
                        if (dr.Read())
                        {
                            return true;
                        }
                        else return false;
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "DivisionDA->Division");

                // After an error the method answers true, so a lookup that could not run is
                // treated the same as one that found the division.
                return true;

            }
            finally
            {
                if (dr != null) dr.Close();
            }
        }
        #endregion



        #region loadDivision

        /// <summary>
        /// Builds a Division from the reader's current row, which the caller must already have
        /// advanced with Read. Null columns are skipped and leave the property at its default. Each
        /// of the nine column names must exist in the result set, or the indexer throws.
        /// </summary>
        public static Division loadDivision(SqlDataReader dr)
        {

            Division division = new Division();

            if (!Convert.IsDBNull(dr["Generadorid"]))
            {
                division.Generadorid = Convert.ToDecimal(dr["Generadorid"]);
            }

            if (!Convert.IsDBNull(dr["Creadopor"]))
            {
                division.Creadopor = Convert.ToDecimal(dr["Creadopor"]);
            }

            if (!Convert.IsDBNull(dr["Creadoel"]))
            {
                division.Creadoel = Convert.ToDateTime(dr["Creadoel"]);
            }

            if (!Convert.IsDBNull(dr["Modificadopor"]))
            {
                division.Modificadopor = Convert.ToDecimal(dr["Modificadopor"]);
            }

            if (!Convert.IsDBNull(dr["Modificadoel"]))
            {
                division.Modificadoel = Convert.ToDateTime(dr["Modificadoel"]);
            }

            if (!Convert.IsDBNull(dr["Divisionid"]))
            {
                division.Divisionid = Convert.ToDecimal(dr["Divisionid"]);
            }

            if (!Convert.IsDBNull(dr["IdCapitulo"]))
            {
                // IdCapitulo is read as a decimal here, whereas loadCuentas narrows an account's
                // IdCapitulo to Int16.
                division.IdCapitulo = Convert.ToDecimal(dr["IdCapitulo"]);
            }

            if (!Convert.IsDBNull(dr["Division"]))
            {
                division.division = dr["Division"].ToString();
            }

            if (!Convert.IsDBNull(dr["DivisionPosicion"]))
            {
                division.DivisionPosicion = Convert.ToDecimal(dr["DivisionPosicion"]);
            }

            return division;
        }
        #endregion


    }
}
