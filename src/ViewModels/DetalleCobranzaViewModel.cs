using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    /// <summary>
    /// A collection line against a sales document, with the same amount breakdown as payment lines
    /// plus the collection and header ids.
    /// </summary>
    public class DetalleCobranzaViewModel
    {        
        public decimal Generadorid { get; set; }
        public decimal IdCobranza { get; set; }
        public decimal IdComprobanteHeader { get; set; }
        public string NombreComprobante { get; set; }
        public string NumeroComprobante { get; set; }
        public DateTime FechaVencimiento { get; set; }
        public string Carpeta { get; set; }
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
            get { return _estado; }
            set { _estado = value; }
        }
        public string NombreCompleto
        {
            // Unlike the payment label this one also appends the folder, e.g. "Factura 0001-123
            // C45"; null parts leave only their spaces.
            get { return NombreComprobante + " " + NumeroComprobante + " " + Carpeta; }
        }
        /// <summary>
        /// PARA DETERMINAR SI EN EL CASO QUE SEA UNA FACTURA DE VENTA GENERADORA DE SERVICIO, 
        /// ÉSTA SERÁ VISIBLE EN LA GRILLA DE IMPAGOS
        /// </summary>
        internal bool VisibleEnGrillaImpagos { get; set; }
    }
}
