/*
 * Builds a fixed list of ComprobanteLetras entries in memory, without any database call, even
 * though the SQL client namespace is imported. Each call returns a fresh list, so callers can
 * change it without affecting later calls.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class ComprobanteLetrasDA
    {
        #region SelectAll

        /// <summary>
        /// The order matters to anything that shows the entries as listed. The "-" entry comes
        /// first, then A, B, C, E and M, and only Letra is set on each one.
        /// </summary>
        public static List<ComprobanteLetras> selectAll()
        {
            List<ComprobanteLetras> lComprobanteLetras = new List<ComprobanteLetras>();

            ComprobanteLetras oComprobanteLetras = new ComprobanteLetras();
            oComprobanteLetras.Letra = "-";
            lComprobanteLetras.Add(oComprobanteLetras);

            // The variable gets a new instance before each Add, so every list slot holds its own
            // object rather than six references to one.
            oComprobanteLetras = new ComprobanteLetras();
            oComprobanteLetras.Letra = "A";
            lComprobanteLetras.Add(oComprobanteLetras);

            oComprobanteLetras = new ComprobanteLetras();
            oComprobanteLetras.Letra = "B";
            lComprobanteLetras.Add(oComprobanteLetras);

            oComprobanteLetras = new ComprobanteLetras();
            oComprobanteLetras.Letra = "C";
            lComprobanteLetras.Add(oComprobanteLetras);

            oComprobanteLetras = new ComprobanteLetras();
            oComprobanteLetras.Letra = "E";
            lComprobanteLetras.Add(oComprobanteLetras);

            oComprobanteLetras = new ComprobanteLetras();
            oComprobanteLetras.Letra = "M";
            lComprobanteLetras.Add(oComprobanteLetras);

            return lComprobanteLetras;
        }
        #endregion
    }
}
