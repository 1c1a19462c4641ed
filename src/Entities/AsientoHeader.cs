/*
 * Carries the header values of one asiento as a plain container of properties over private fields,
 * with no logic of its own.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class AsientoHeader
    {
        /// <summary>
        /// Decimal and String are the same types as decimal and string, so each field matches its
        /// property exactly; unset numbers read 0 and unset strings read null.
        /// </summary>
        private Decimal numeroAsiento;
        private Decimal numeroAsientoPort;

        private String operacion;
        private String titulo;

        private Decimal nroComprobante;

        private DateTime fechaAsiento;

        public decimal NumeroAsiento { get => numeroAsiento; set => numeroAsiento = value; }
        public decimal NumeroAsientoPort { get => numeroAsientoPort; set => numeroAsientoPort = value; }
        public string Operacion { get => operacion; set => operacion = value; }
        public string Titulo { get => titulo; set => titulo = value; }
        public decimal NroComprobante { get => nroComprobante; set => nroComprobante = value; }
        public DateTime FechaAsiento { get => fechaAsiento; set => fechaAsiento = value; }
    }
}
