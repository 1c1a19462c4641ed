/*
 * A flat row of display values whose System.ComponentModel attributes control how bound grids show
 * it: Id is hidden, and two properties get spaced captions.
 */
using System;
using System.ComponentModel;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class CompraViewModel
    {
        [Browsable(false)]
        public decimal Id { get; set; }
        public string Nombre { get; set; }
        public string Operacion { get; set; }
        [DisplayName("Nro. Comprobante")]
        public string NroComprobante { get; set; }
        [DisplayName("Fecha Comprobante")]
        public DateTime FechaComprobante { get; set; }
        public decimal Total { get; set; }
        [DisplayName("Tipo Ingreso")]
        public string TipoIngreso { get; set; }
        public string Carpeta { get; set; }
    }
}
