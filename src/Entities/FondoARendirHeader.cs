/*
 * Holds one FondoARendirHeader record as plain properties over private fields.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class FondoARendirHeader
    {
        private Decimal _generadorid;
        private Decimal _nroSalida;
        private DateTime fechaSalida;
        private Decimal idAgente;
        private Decimal nroComprobante;
        private String carpeta;
        private String observaciones;
        /// <summary>
        /// generadorid and nroSalida are lowercase properties backed by underscore fields, while
        /// the rest are capitalized; anything referring to them by name must use this exact casing.
        /// </summary>
        public decimal generadorid { get => _generadorid; set => _generadorid = value; }
        public decimal nroSalida { get => _nroSalida; set => _nroSalida = value; }
        public DateTime FechaSalida { get => fechaSalida; set => fechaSalida = value; }
        /// <summary>
        /// IdAgente is decimal here, unlike the int IdAgente of AnticipoCuentaYOrden, so values
        /// moving between the two need a conversion.
        /// </summary>
        public decimal IdAgente { get => idAgente; set => idAgente = value; }
        public decimal NroComprobante { get => nroComprobante; set => nroComprobante = value; }
        public string Carpeta { get => carpeta; set => carpeta = value; }
        public string Observaciones { get => observaciones; set => observaciones = value; }
    }
}
