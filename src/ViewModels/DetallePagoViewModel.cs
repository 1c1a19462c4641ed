using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    /// <summary>
    /// A payment line against a document, with its amount split into principal, VAT and
    /// withholdings, and an explicit state for saving.
    /// </summary>
    public class DetallePagoViewModel
    {        
        public decimal Generadorid { get; set; }
        public string NombreComprobante { get; set; }
        public string NumeroComprobante { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public decimal Total { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Principal { get; set; }
        public decimal Iva { get; set; }
        public decimal PercepcionIVA { get; set; }
        public decimal PercepcionIIBB { get; set; }
        public decimal Ganancias { get; set; }
        Estado _estado;
        public Estado Estado
        {
            get
            {
                return _estado;
            }
            set
            {
                _estado = value;
            }
        }
        /// <summary>
        /// Label built from document name and number, e.g. "Factura 0001-123"; a null part becomes
        /// empty, leaving only the space.
        /// </summary>
        public string NombreCompleto
        {
            get { return NombreComprobante + " " + NumeroComprobante; }
        }
        /// <summary>
        /// PARA DETERMINAR SI EN EL CASO QUE SEA UNA FACTURA DE COMPRA GENERADORA DE SERVICIO, 
        /// ÉSTA SERÁ VISIBLE EN LA GRILLA DE IMPAGOS
        /// </summary>
        internal bool VisibleEnGrillaImpagos { get; set; }
    }
}
