/*
 * Copies one DataRow into a new CarpetaConceptos entity without touching the database; the caller
 * fills the DataRow. Each column that is not DBNull is converted to its property's type, and NULL
 * columns leave the property at its default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Entities;

namespace Alpha.Contable.Complementos.DA
{
    public static class CarpetaConceptosDA
    {
        /// <summary>
        /// The row must contain every column named below, otherwise the DataRow indexer throws
        /// ArgumentException. There is no try/catch here, so any conversion error goes straight to
        /// the caller, unlike the data-access methods that show a dialog.
        /// </summary>
        public static CarpetaConceptos loadCarpetaConceptos(DataRow dr)
        {
            //Se carga la entidad
            Alpha.Contable.Complementos.Entities.CarpetaConceptos carpetaconceptos = new Alpha.Contable.Complementos.Entities.CarpetaConceptos();

            if (!Convert.IsDBNull(dr["Cliente"])) 
                carpetaconceptos.Cliente = dr["Cliente"].ToString();

            if (!Convert.IsDBNull(dr["Carpeta"])) 
                carpetaconceptos.Carpeta = dr["Carpeta"].ToString();

            if (!Convert.IsDBNull(dr["Origen"])) 
                carpetaconceptos.Origen = dr["Origen"].ToString();

            // Convert.ToDateTime takes DateTime values as they are and parses strings, so a text
            // column that does not hold a valid date throws FormatException.
            if (!Convert.IsDBNull(dr["FechaIngresoComprobante"])) 
                carpetaconceptos.FechaIngresoComprobante = Convert.ToDateTime(dr["FechaIngresoComprobante"]);

            if (!Convert.IsDBNull(dr["Concepto"])) 
                carpetaconceptos.Concepto = dr["Concepto"].ToString();

            if (!Convert.IsDBNull(dr["FechaConceptoComprobante"])) 
                carpetaconceptos.FechaConceptoComprobante = Convert.ToDateTime(dr["FechaConceptoComprobante"]);

            // Total is converted to decimal, so integer or money columns both become decimal
            // without loss.
            if (!Convert.IsDBNull(dr["Total"])) 
                carpetaconceptos.Total = Convert.ToDecimal(dr["Total"]);

            if (!Convert.IsDBNull(dr["Comprobante"])) 
                carpetaconceptos.Comprobante = dr["Comprobante"].ToString();

            if (!Convert.IsDBNull(dr["FechaFacturado"])) 
                carpetaconceptos.FechaFacturado = Convert.ToDateTime(dr["FechaFacturado"]);

            if (!Convert.IsDBNull(dr["Observaciones"])) 
                carpetaconceptos.Observaciones = dr["Observaciones"].ToString();

            if (!Convert.IsDBNull(dr["ComprobanteOrigen"])) 
                carpetaconceptos.ComprobanteOrigen = dr["ComprobanteOrigen"].ToString();

            if (!Convert.IsDBNull(dr["FechaComprobanteOrigen"])) 
                carpetaconceptos.FechaComprobanteOrigen = Convert.ToDateTime(dr["FechaComprobanteOrigen"]);

            // Convert.ToInt32 rounds fractional values to the nearest even integer, for example
            // 2.5 becomes 2 and 3.5 becomes 4, and throws OverflowException outside the Int32
            // range.
            if (!Convert.IsDBNull(dr["Id_Modulo_Origen"])) 
                carpetaconceptos.Id_Modulo_Origen = Convert.ToInt32(dr["Id_Modulo_Origen"]);

            if (!Convert.IsDBNull(dr["Id_Origen"])) 
                carpetaconceptos.Id_Origen = Convert.ToInt32(dr["Id_Origen"]);

            // FacturacionManual is stored as an int and not as a bool, so callers compare it
            // numerically.
            if (!Convert.IsDBNull(dr["FacturacionManual"])) 
                carpetaconceptos.FacturacionManual = Convert.ToInt32(dr["FacturacionManual"]);

            if (!Convert.IsDBNull(dr["FacturaObservaciones"])) 
                carpetaconceptos.FacturaObservaciones = dr["FacturaObservaciones"].ToString();

            return carpetaconceptos;
        }
    }
}
