/*
 * Maps rows of the Rendicion_Terceros table to and from Rendicion_Terceros objects through stored
 * procedures, and also loads and saves the RendicionGastosViewModel lines that belong to a
 * Rendicion_Cabecera. Most instance methods build a command with the inherited getSqlCommandSP,
 * run one procedure, and call the inherited close and check helpers in a finally block. Rows are
 * turned into objects with loadRendicion_Terceros. When one of these methods catches an exception,
 * it goes to setError and the method returns -1, null, false or the list built so far. The static
 * methods in the Consultas region work differently: InsUpd and DelConTransaction run on a
 * SqlTransaction the caller supplies, Buscar opens its own connection, and none of the three catch
 * exceptions. create calls selectById after its insert, so one call runs two procedures.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Alpha.Contable.Complementos.Entities;

using Alpha.Util.Log;
using Alpha.Util.Crud;
using Alpha.Util;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.DA
{
    /// <summary>
    /// getSqlCommandSP, setError, closeConnection, closeCmd, closeDataReader, checkOK and _message
    /// are not declared in this class and come from DaoBase. Each instance method that runs SQL
    /// through getSqlCommandSP also calls the close helpers and checkOK in its finally block.
    /// </summary>
    public class Rendicion_TercerosDA : DaoBase
    {
        /// <summary>
        /// Metodo insert
        /// </summary>
        /// <returns></returns>
        public int insert(Rendicion_Terceros rendicion_terceros)
        {
            // The initial null is needed because a local read in finally must be definitely
            // assigned, and the real assignment happens inside try, where getSqlCommandSP may
            // throw first.
            SqlCommand cmd = null;

            try
            {
                cmd = getSqlCommandSP("sp_Rendicion_TercerosInsert");
                // The new key comes back through this Int output parameter rather than a result
                // set, so the entity's own generadorid is not sent on insert.
                SqlParameter parentIDParam = cmd.Parameters.Add("@generadorid", SqlDbType.Int);
                parentIDParam.Direction = ParameterDirection.Output;
                cmd.Parameters.AddWithValue("@Creadopor", rendicion_terceros.Creadopor);
                cmd.Parameters.AddWithValue("@Creadoel", rendicion_terceros.Creadoel);
                cmd.Parameters.AddWithValue("@Modificadopor", rendicion_terceros.Modificadopor);
                cmd.Parameters.AddWithValue("@Modificadoel", rendicion_terceros.Modificadoel);
                cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", rendicion_terceros.Id_Rendicion_Cabecera);
                cmd.Parameters.AddWithValue("@Id_Cliente", rendicion_terceros.Id_Cliente);
                cmd.Parameters.AddWithValue("@Tipo", rendicion_terceros.Tipo);
                cmd.Parameters.AddWithValue("@Id_Concepto", rendicion_terceros.Id_Concepto);
                cmd.Parameters.AddWithValue("@Id_Carpeta", rendicion_terceros.Id_Carpeta);
                cmd.Parameters.AddWithValue("@Carpeta_Numero", rendicion_terceros.Carpeta_Numero);
                cmd.Parameters.AddWithValue("@Cantidad", rendicion_terceros.Cantidad);
                cmd.Parameters.AddWithValue("@Precio", rendicion_terceros.Precio);
                cmd.Parameters.AddWithValue("@Total", rendicion_terceros.Total);
                cmd.Parameters.AddWithValue("@Observaciones", rendicion_terceros.Observaciones);
                cmd.Parameters.AddWithValue("@Id_Ventas_Header", rendicion_terceros.Id_Ventas_Header);
                cmd.Parameters.AddWithValue("@Id_Comp_Header", rendicion_terceros.Id_Comp_Header);
                cmd.Parameters.AddWithValue("@gid_Asiento", rendicion_terceros.gid_Asiento);

                // A ReturnValue parameter receives the procedure's RETURN status whatever name it
                // is given, and it only holds a value after ExecuteNonQuery completes.
                SqlParameter returnValueParameter = cmd.Parameters.Add("@Return", SqlDbType.Int);
                returnValueParameter.Direction = ParameterDirection.ReturnValue;
                // Logging happens before execution, so the logged command has every input
                // parameter but not yet the output or return values.
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
                // Only a positive status counts as failure. RETURN 3 logs and gives -1, while
                // RETURN 0 or a negative status takes the success branch and reads the output key.
                if (Convert.ToInt32(returnValueParameter.Value) > 0)
                {
                    Logger.Error("Error");
                    return -1;
                }
                else
                {
                    // The key is written onto the passed entity as well as returned; with an
                    // output of 57, both the entity's generadorid and the result are 57. A DBNull
                    // output would make Convert.ToInt32 throw, and the catch path would then give
                    // -1.
                    rendicion_terceros.generadorid = Convert.ToInt32(parentIDParam.Value);
                    return rendicion_terceros.generadorid;
                }
            }
            catch (Exception ex)
            {
                // The exception is handed to setError instead of being rethrown, so after finally
                // runs, control falls through to the -1 below.
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                checkOK();
            }

            // Reached only when the try block threw, so the caller sees the same -1 as for a
            // positive status.
            return -1;
        }

        /// <summary>
        /// Metodo update
        /// </summary>
        /// <param name="rendicion_terceros"></param>
        /// <returns></returns>
        public int update(Rendicion_Terceros rendicion_terceros)
        {
            SqlCommand cmd = null;
            try
            {
                cmd = getSqlCommandSP("sp_Rendicion_TercerosUpdate");
                // Unlike insert, generadorid is an input here and identifies the row; every field
                // of the entity is sent, not only changed ones.
                cmd.Parameters.AddWithValue("@generadorid", rendicion_terceros.generadorid);
                cmd.Parameters.AddWithValue("@Creadopor", rendicion_terceros.Creadopor);
                cmd.Parameters.AddWithValue("@Creadoel", rendicion_terceros.Creadoel);
                cmd.Parameters.AddWithValue("@Modificadopor", rendicion_terceros.Modificadopor);
                cmd.Parameters.AddWithValue("@Modificadoel", rendicion_terceros.Modificadoel);
                cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", rendicion_terceros.Id_Rendicion_Cabecera);
                cmd.Parameters.AddWithValue("@Id_Cliente", rendicion_terceros.Id_Cliente);
                cmd.Parameters.AddWithValue("@Tipo", rendicion_terceros.Tipo);
                cmd.Parameters.AddWithValue("@Id_Concepto", rendicion_terceros.Id_Concepto);
                cmd.Parameters.AddWithValue("@Id_Carpeta", rendicion_terceros.Id_Carpeta);
                cmd.Parameters.AddWithValue("@Carpeta_Numero", rendicion_terceros.Carpeta_Numero);
                cmd.Parameters.AddWithValue("@Cantidad", rendicion_terceros.Cantidad);
                cmd.Parameters.AddWithValue("@Precio", rendicion_terceros.Precio);
                cmd.Parameters.AddWithValue("@Total", rendicion_terceros.Total);
                cmd.Parameters.AddWithValue("@Observaciones", rendicion_terceros.Observaciones);
                cmd.Parameters.AddWithValue("@Id_Ventas_Header", rendicion_terceros.Id_Ventas_Header);
                cmd.Parameters.AddWithValue("@Id_Comp_Header", rendicion_terceros.Id_Comp_Header);
                cmd.Parameters.AddWithValue("@gid_Asiento", rendicion_terceros.gid_Asiento);
                General.LogComunicacionSQL(cmd);
                // The result is the affected-row count ADO.NET reports, for example 1 when one row
                // matched. A procedure running with NOCOUNT on yields -1, the same value the catch
                // path returns.
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                checkOK();
            }
            return -1;
        }


        /// <summary>
        /// Metodo selectBy
        /// </summary>
        /// <returns></returns>
        public  List<Rendicion_Terceros> selectBy(ICRUD form)
        {
            // With a null form, with both ids at -1, or with any other ids, the call returns
            // selectAll's full list.
            if (form == null)
                return selectAll();

            if (form.getID() == -1 && form.getID2() == -1)
                return selectAll();

            return selectAll();
        }

        /// <summary>
        /// Metodo SelectBy
        /// </summary>
        /// <returns></returns>
        public static List<Rendicion_Terceros> selectBy(int id1, int id2)
        {
            return null;
        }

        /// <summary>
        /// Metodo Create
        /// </summary>
        /// <returns></returns>
        public Rendicion_Terceros create(decimal generadorid, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel, decimal id_rendicion_cabecera, decimal id_cliente, string tipo, decimal id_concepto, decimal id_carpeta, string carpeta_numero, decimal cantidad, decimal precio, decimal total, string observaciones, decimal id_ventas_header, decimal id_comp_header, decimal gid_asiento)
        {
            SqlCommand cmd = null;

            try
            {
                cmd = getSqlCommandSP("sp_Rendicion_TercerosInsert");
                // As in insert, the key is assigned by the procedure and read back from this
                // output parameter.
                SqlParameter parentIDParam = cmd.Parameters.Add("@generadorid", SqlDbType.Int);
                parentIDParam.Direction = ParameterDirection.Output;
                cmd.Parameters.AddWithValue("@Creadopor", creadopor);
                cmd.Parameters.AddWithValue("@Creadoel", creadoel);
                cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
                cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
                cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", id_rendicion_cabecera);
                cmd.Parameters.AddWithValue("@Id_Cliente", id_cliente);
                cmd.Parameters.AddWithValue("@Tipo", tipo);
                cmd.Parameters.AddWithValue("@Id_Concepto", id_concepto);
                cmd.Parameters.AddWithValue("@Id_Carpeta", id_carpeta);
                cmd.Parameters.AddWithValue("@Carpeta_Numero", carpeta_numero);
                cmd.Parameters.AddWithValue("@Cantidad", cantidad);
                cmd.Parameters.AddWithValue("@Precio", precio);
                cmd.Parameters.AddWithValue("@Total", total);
                cmd.Parameters.AddWithValue("@Observaciones", observaciones);
                cmd.Parameters.AddWithValue("@Id_Ventas_Header", id_ventas_header);
                cmd.Parameters.AddWithValue("@Id_Comp_Header", id_comp_header);
                cmd.Parameters.AddWithValue("@gid_Asiento", gid_asiento);

                SqlParameter returnValueParameter = cmd.Parameters.Add("@Return", SqlDbType.Int);
                returnValueParameter.Direction = ParameterDirection.ReturnValue;
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
                // Same status rule as insert: a positive status means failure, and this method
                // reports it with null rather than -1.
                if (Convert.ToInt32(returnValueParameter.Value) > 0)
                {
                    Logger.Error("Error");
                    return null;
                }
                else
                {
                    // selectById runs a second procedure while this try is still open, and its own
                    // finally calls the close helpers and checkOK before this method's finally
                    // calls them again. If the row can't be read back, the caller gets null
                    // although the insert procedure already ran.
                    return selectById(Convert.ToInt32(parentIDParam.Value));
                }
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                checkOK();
            }

            return null;
        }


        /// <summary>
        /// Metodo Find
        /// </summary>
        /// <returns></returns>
        public List<Rendicion_Terceros> selectBy(decimal generadorid, decimal creadopor, DateTime creadoel, decimal modificadopor, DateTime modificadoel, decimal id_rendicion_cabecera, decimal id_cliente, string tipo, decimal id_concepto, decimal id_carpeta, string carpeta_numero, decimal cantidad, decimal precio, decimal total, string observaciones, decimal id_ventas_header, decimal id_comp_header, decimal gid_asiento)
        {
            SqlDataReader dr = null;
            SqlCommand cmd = null;
            // The list is created before try, so both the normal return and the fall-through after
            // an exception give a list, never null. On failure it holds only the rows read before
            // the error.
            List<Rendicion_Terceros> dt = new List<Rendicion_Terceros>();

            try
            {
                // All eighteen values are always sent, and the procedure decides how each one is
                // used. A null string argument becomes a parameter with no value, which SQL Server
                // treats as not supplied.
                cmd = getSqlCommandSP("sp_Rendicion_TercerosLoadDynamically");
                cmd.Parameters.AddWithValue("@generadorid", generadorid);
                cmd.Parameters.AddWithValue("@Creadopor", creadopor);
                cmd.Parameters.AddWithValue("@Creadoel", creadoel);
                cmd.Parameters.AddWithValue("@Modificadopor", modificadopor);
                cmd.Parameters.AddWithValue("@Modificadoel", modificadoel);
                cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", id_rendicion_cabecera);
                cmd.Parameters.AddWithValue("@Id_Cliente", id_cliente);
                cmd.Parameters.AddWithValue("@Tipo", tipo);
                cmd.Parameters.AddWithValue("@Id_Concepto", id_concepto);
                cmd.Parameters.AddWithValue("@Id_Carpeta", id_carpeta);
                cmd.Parameters.AddWithValue("@Carpeta_Numero", carpeta_numero);
                cmd.Parameters.AddWithValue("@Cantidad", cantidad);
                cmd.Parameters.AddWithValue("@Precio", precio);
                cmd.Parameters.AddWithValue("@Total", total);
                cmd.Parameters.AddWithValue("@Observaciones", observaciones);
                cmd.Parameters.AddWithValue("@Id_Ventas_Header", id_ventas_header);
                cmd.Parameters.AddWithValue("@Id_Comp_Header", id_comp_header);
                cmd.Parameters.AddWithValue("@gid_Asiento", gid_asiento);
                dr = cmd.ExecuteReader();

                // Each row becomes a fresh object through loadRendicion_Terceros, and an empty
                // result gives an empty list.
                while (dr.Read())
                {
                    Rendicion_Terceros temp = loadRendicion_Terceros(dr);
                    dt.Add(temp);
                }
                return dt;
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                closeDataReader(dr);
                checkOK();
            }

            return dt;
        }




        /// <summary>
        /// Metodo SelectAll
        /// </summary>
        /// <returns></returns>
        public  List<Rendicion_Terceros> selectAll()
        {
            SqlDataReader dr = null;
            SqlCommand cmd = null;
            List<Rendicion_Terceros> dt = new List<Rendicion_Terceros>();

            try
            {
                // The procedure takes no parameters, so the whole result set is read into memory
                // in one list.
                cmd = getSqlCommandSP("sp_Rendicion_TercerosLoadAll");
                dr = cmd.ExecuteReader();

                while (dr.Read())
                {
                    Rendicion_Terceros temp = loadRendicion_Terceros(dr);
                    dt.Add(temp);
                }
                return dt;
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                closeDataReader(dr);
                checkOK();
            }

            return dt;
        }
     

        /// <summary>
        /// Metodo delete
        /// </summary>
        /// <returns></returns>
        public int deleteById(decimal generadorid)
        {
            SqlCommand cmd = null;
            try
            {
                // Same procedure as delete, but the key is passed directly, so no loaded entity is
                // needed. The result is the affected-row count ADO.NET reports, or -1 after an
                // exception.
                cmd = getSqlCommandSP("sp_Rendicion_TercerosDelete");
                cmd.Parameters.AddWithValue("@generadorid", generadorid);
                General.LogComunicacionSQL(cmd);
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                checkOK();
            }

            return -1;
        }

        /// <summary>
        /// Metodo delete
        /// </summary>
        /// <returns></returns>
        public int delete(Rendicion_Terceros rendicion_terceros)
        {
            SqlCommand cmd = null;
            try
            {
                cmd = getSqlCommandSP("sp_Rendicion_TercerosDelete");
                // Only generadorid is read from the entity. A null entity throws inside try, is
                // routed to setError, and gives -1.
                cmd.Parameters.AddWithValue("@generadorid", rendicion_terceros.generadorid);
                General.LogComunicacionSQL(cmd);
                return cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                checkOK();
            }

            return -1;
        }     


        /// <summary>
        ///Metodo selectById
        /// </summary>
        /// <returns></returns>
        public Rendicion_Terceros selectById(decimal generadorid)
        {
            SqlDataReader dr = null;
            SqlCommand cmd = null;

            try
            {
                // Only the first row is read; any further rows the procedure returns are ignored.
                cmd =  getSqlCommandSP("sp_Rendicion_TercerosLoadByPrimaryKey");
                cmd.Parameters.AddWithValue("@generadorid", generadorid);
 
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    Rendicion_Terceros temp = loadRendicion_Terceros(dr);
                    return temp;
                }
                else
                {
                    // null covers both the case of no matching row and a query that failed and
                    // went to setError.
                    return null;
                }
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                closeDataReader(dr);
                checkOK();
            }

            return null;
        }

        /// <summary>
        /// Metodo exist
        /// </summary>
        /// <param name="generadorid"></param>
        /// <returns></returns>
        public bool existById(decimal generadorid)
        {
            SqlDataReader dr = null;
            SqlCommand cmd = null;

            try
            {
                // Uses the same by-key procedure as selectById but only tests whether a first row
                // exists; the row is fetched but never mapped.
                cmd = getSqlCommandSP("sp_Rendicion_TercerosLoadByPrimaryKey");
                cmd.Parameters.AddWithValue("@generadorid", generadorid);
 
                dr = cmd.ExecuteReader();

                if (dr.Read())
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                setError(ex, _message);
            }
            finally
            {
                closeConnection();
                closeCmd(cmd);
                closeDataReader(dr);
                checkOK();
            }

            // false is also what a failed query returns, the same as for a missing row.
            return false;
        }


        /// <summary>
        /// Metodo que carga en un Data Reader los datos
        /// </summary>
        /// <param name="dr"></param>
        /// <returns></returns>
        public Rendicion_Terceros loadRendicion_Terceros(SqlDataReader dr)
        {
            // The reader must already be on a row, after Read returned true, as in every caller in
            // this class.
            Rendicion_Terceros rendicion_terceros = new Rendicion_Terceros();

            // Each column is checked for DBNull before conversion, so a NULL column leaves the
            // property at the value the new object already holds. A column missing from the result
            // set makes the name indexer throw IndexOutOfRangeException, so every procedure
            // feeding this method must return all eighteen columns.
            if (!Convert.IsDBNull(dr["generadorid"]))
                rendicion_terceros.generadorid = System.Convert.ToInt32(dr["generadorid"]);
            if (!Convert.IsDBNull(dr["Creadopor"]))
                rendicion_terceros.Creadopor = System.Convert.ToDecimal(dr["Creadopor"]);
            if (!Convert.IsDBNull(dr["Creadoel"]))
                rendicion_terceros.Creadoel = System.Convert.ToDateTime(dr["Creadoel"]);
            if (!Convert.IsDBNull(dr["Modificadopor"]))
                rendicion_terceros.Modificadopor = System.Convert.ToDecimal(dr["Modificadopor"]);
            if (!Convert.IsDBNull(dr["Modificadoel"]))
                rendicion_terceros.Modificadoel = System.Convert.ToDateTime(dr["Modificadoel"]);
            if (!Convert.IsDBNull(dr["Id_Rendicion_Cabecera"]))
                rendicion_terceros.Id_Rendicion_Cabecera = System.Convert.ToDecimal(dr["Id_Rendicion_Cabecera"]);
            if (!Convert.IsDBNull(dr["Id_Cliente"]))
                rendicion_terceros.Id_Cliente = System.Convert.ToDecimal(dr["Id_Cliente"]);
            // Text columns go through ToString rather than Convert, so the value is rendered as
            // text whatever the column's type.
            if (!Convert.IsDBNull(dr["Tipo"]))
                rendicion_terceros.Tipo = dr["Tipo"].ToString();
            if (!Convert.IsDBNull(dr["Id_Concepto"]))
                rendicion_terceros.Id_Concepto = System.Convert.ToDecimal(dr["Id_Concepto"]);
            if (!Convert.IsDBNull(dr["Id_Carpeta"]))
                rendicion_terceros.Id_Carpeta = System.Convert.ToDecimal(dr["Id_Carpeta"]);
            if (!Convert.IsDBNull(dr["Carpeta_Numero"]))
                rendicion_terceros.Carpeta_Numero = dr["Carpeta_Numero"].ToString();
            if (!Convert.IsDBNull(dr["Cantidad"]))
                rendicion_terceros.Cantidad = System.Convert.ToDecimal(dr["Cantidad"]);
            if (!Convert.IsDBNull(dr["Precio"]))
                rendicion_terceros.Precio = System.Convert.ToDecimal(dr["Precio"]);
            if (!Convert.IsDBNull(dr["Total"]))
                rendicion_terceros.Total = System.Convert.ToDecimal(dr["Total"]);
            if (!Convert.IsDBNull(dr["Observaciones"]))
                rendicion_terceros.Observaciones = dr["Observaciones"].ToString();
            if (!Convert.IsDBNull(dr["Id_Ventas_Header"]))
                rendicion_terceros.Id_Ventas_Header = System.Convert.ToDecimal(dr["Id_Ventas_Header"]);
            if (!Convert.IsDBNull(dr["Id_Comp_Header"]))
                rendicion_terceros.Id_Comp_Header = System.Convert.ToDecimal(dr["Id_Comp_Header"]);
            if (!Convert.IsDBNull(dr["gid_Asiento"]))
                rendicion_terceros.gid_Asiento = System.Convert.ToDecimal(dr["gid_Asiento"]);

            return rendicion_terceros;
        }

        #region Consultas
        internal static void InsUpd(SqlTransaction transaction, Rendicion_Cabecera cabecera, RendicionGastosViewModel model, decimal insUpd)
        {
            
            // Giving both transaction.Connection and the transaction is required, because
            // SqlCommand refuses to execute on a connection with a pending local transaction
            // unless the command is enlisted in it.
            using (SqlCommand cmd = new SqlCommand("sp_Rendicion_Terceros_Ins_Upd", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@Ins_Upd", insUpd);
                cmd.Parameters.AddWithValue("@Creadopor", cabecera.Creadopor);
                cmd.Parameters.AddWithValue("@Creadoel", cabecera.Creadoel);
                cmd.Parameters.AddWithValue("@Modificadopor", cabecera.Modificadopor);
                cmd.Parameters.AddWithValue("@Modificadoel", cabecera.Modificadoel);
                // The header's generadorid becomes this line's Id_Rendicion_Cabecera, so cabecera
                // must already hold its key when this runs.
                cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", cabecera.generadorid);
                cmd.Parameters.AddWithValue("@Id_Cliente", model.IdCliente);
                cmd.Parameters.AddWithValue("@Tipo", model.Tipo);
                cmd.Parameters.AddWithValue("@Id_Concepto", model.IdConcepto);
                // Id_Carpeta is sent as 0 on every call, and only the Carpeta_Numero text taken
                // from model.Carpeta varies.
                cmd.Parameters.AddWithValue("@Id_Carpeta", 0);
                cmd.Parameters.AddWithValue("@Carpeta_Numero", model.Carpeta);
                cmd.Parameters.AddWithValue("@Cantidad", model.Cantidad);
                cmd.Parameters.AddWithValue("@Precio", model.Precio);
                // Id_Ventas_Header, Id_Comp_Header and gid_Asiento are not passed here, unlike in
                // insert and update.
                cmd.Parameters.AddWithValue("@Total", model.Total);
                // A C# null given to AddWithValue leaves the parameter without a value, which SQL
                // Server treats as not supplied, so a null Observaciones is sent as an empty
                // string instead.
                cmd.Parameters.AddWithValue("@Observaciones", (model.Observaciones == null) ? "" : model.Observaciones);

                General.LogComunicacionSQL(cmd);
                int res = cmd.ExecuteNonQuery();
            }
        }

        internal static List<RendicionGastosViewModel> Buscar(int idRendicionCabecera)
        {
            List<RendicionGastosViewModel> list = new List<RendicionGastosViewModel>();

            // Opens its own connection from Program.CadenaConeccion, outside any transaction. The
            // using blocks dispose the reader, command and connection even though the return sits
            // inside them, and exceptions propagate to the caller.
            using (SqlConnection conn = new SqlConnection(Program.CadenaConeccion))
            using (SqlCommand cmd = conn.CreateCommand())
            {
                conn.Open();
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "sp_Rendicion_Terceros_Buscar";
                cmd.Parameters.AddWithValue("@Id_Rendicion_Cabecera", idRendicionCabecera);

                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        RendicionGastosViewModel item = new RendicionGastosViewModel();
                        // Every loaded row starts as Estado.SinCambios, and Id holds the row's
                        // generadorid.
                        item.Estado = Estado.SinCambios;
                        // Only Observaciones is checked for DBNull. A NULL in generadorid,
                        // Id_Cliente, Id_Concepto, Cantidad or Precio makes Convert.ToDecimal
                        // throw InvalidCastException, while a NULL in Nombre, Tipo or
                        // Carpeta_Numero becomes an empty string through DBNull's ToString.
                        item.Id = Convert.ToDecimal(dr["generadorid"]);
                        item.IdCliente = Convert.ToDecimal(dr["Id_Cliente"]);
                        // Nombre is not among the columns loadRendicion_Terceros reads; it comes
                        // from this procedure's own result set.
                        item.NombreCliente = dr["Nombre"].ToString();
                        item.Tipo = dr["Tipo"].ToString();
                        item.IdConcepto = Convert.ToDecimal(dr["Id_Concepto"]);
                        item.Carpeta = dr["Carpeta_Numero"].ToString();
                        item.Cantidad = Convert.ToDecimal(dr["Cantidad"]);
                        // Total is not read from the result, so it keeps the value a new
                        // RendicionGastosViewModel gives it.
                        item.Precio = Convert.ToDecimal(dr["Precio"]);
                        if (!Convert.IsDBNull(dr["Observaciones"]))
                            item.Observaciones = dr["Observaciones"].ToString();

                        list.Add(item);
                    }
                }

                return list;
            }
        }

        internal static void DelConTransaction(SqlTransaction transaction, decimal idGasto)
        {
            using (SqlCommand cmd = new SqlCommand("sp_Rendicion_Terceros_Del", transaction.Connection, transaction))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@generadorid", idGasto);
                General.LogComunicacionSQL(cmd);
                cmd.ExecuteNonQuery();
            }
        }
        #endregion
    }
}
