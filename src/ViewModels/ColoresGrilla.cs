/*
 * Groups six settable Color values, one for each kind named by its property, from
 * ColorFacturaVenta to ColorRendicionTerceros.
 */
using System.Drawing;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class ColoresGrilla
    {
        public Color ColorFacturaVenta { get; set; }
        public Color ColorNotaCredito { get; set; }
        public Color ColorNotaDebito { get; set; }
        public Color ColorAnticipo { get; set; }
        public Color ColorRecibo { get; set; }
        public Color ColorRendicionTerceros { get; set; }
    }
}
