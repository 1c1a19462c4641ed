using System;
using System.Data;
using System.Data.SqlClient;
using Alpha.Contable.Complementos;
using Alpha.Util.Log;
using log4net;

namespace Alpha.Util.Crud
{
    /// <summary>
    /// A form that names the rows it shows by one or two ids; -1 when none.
    /// </summary>
    public interface ICRUD
    {
        int getID();
        int getID2();
    }

    /// <summary>
    /// Base of the generated data-access classes: one connection per operation, opened by
    /// getSqlCommandSP and released by closeConnection; errors are recorded by setError and logged
    /// by checkOK, never thrown.
    /// </summary>
    public abstract class DaoBase
    {
        private SqlConnection connection;
        private Exception error;
        protected string _message = "";

        protected ILog Logger
        {
            get { return MyLog.getLog(); }
        }

        protected SqlCommand getSqlCommandSP(string spName)
        {
            connection = new SqlConnection(Program.CadenaConeccion);
            connection.Open();
            return new SqlCommand(spName, connection) { CommandType = CommandType.StoredProcedure };
        }

        protected void closeConnection()
        {
            if (connection != null)
                connection.Dispose();
            connection = null;
        }

        protected void closeCmd(SqlCommand cmd)
        {
            if (cmd != null)
                cmd.Dispose();
        }

        protected void closeDataReader(SqlDataReader dr)
        {
            if (dr != null)
                dr.Dispose();
        }

        protected void setError(Exception ex, string message)
        {
            error = ex;
            _message = message + ex.Message;
        }

        protected void checkOK()
        {
            if (error != null)
                Logger.Error(_message, error);
            error = null;
            _message = "";
        }
    }
}
