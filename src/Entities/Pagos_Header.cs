/*
 * Auto-property record with no logic: IdAgente is an int while the other identifiers and amounts
 * are decimal, TipoIngreso is a short as in Compras_Header, and TotalRecibo is not derived from
 * TotalValores and the Retencion amounts. Unset dates read DateTime.MinValue.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Pagos_Header
    {
        public int IdAgente { get; set; }
        public decimal Generadorid { get; set; }
        public decimal NroAsientoGral { get; set; }
        public decimal NroAsientoPort { get; set; }
        public DateTime FechaAsiento { get; set; }
        public DateTime FechaOrdenPago { get; set; }
        public short TipoIngreso { get; set; }
        public string Letra { get; set; }
        public string Sucursal { get; set; }
        public decimal Numero { get; set; }
        public string Observaciones { get; set; }
        public decimal TotalValores { get; set; }
        public decimal TotalRecibo { get; set; }
        public decimal RetencionIVA { get; set; }
        public decimal RetencionIIBB { get; set; }
        public decimal RetencionGanancias { get; set; }
    }
}
