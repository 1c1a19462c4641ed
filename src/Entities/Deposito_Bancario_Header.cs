/*
 * Holds the header values of one Deposito_Bancario_Header as plain properties over private fields,
 * with no logic.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Deposito_Bancario_Header
    {
        private DateTime fechaAsiento;
        private Decimal nroComprobante;
        /// <summary>
        /// NroAsientoGlobal and NroAsientoPort are separate numbers with no link enforced here, and
        /// BoletaDeposito is text, kept exactly as given, leading zeros included.
        /// </summary>
        private Decimal nroAsientoGlobal;
        private Decimal nroAsientoPort;
        private String boletaDeposito;

        public DateTime FechaAsiento { get => fechaAsiento; set => fechaAsiento = value; }
        public decimal NroComprobante { get => nroComprobante; set => nroComprobante = value; }
        public decimal NroAsientoGlobal { get => nroAsientoGlobal; set => nroAsientoGlobal = value; }
        public decimal NroAsientoPort { get => nroAsientoPort; set => nroAsientoPort = value; }
        public string BoletaDeposito { get => boletaDeposito; set => boletaDeposito = value; }
    }
}
