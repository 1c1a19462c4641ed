/*
 * One detail line made only of settable properties: currency, rate and rate mode, account, amount,
 * notes, unit, agent and an Estado marker. No property checks or derives another, so callers must
 * keep each Id consistent with its matching name.
 */
using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class DetalleAsientoViewModel
    {
        public decimal Generadorid { get; set; }
        public decimal IdMonedaOp { get; set; }
        public string Moneda { get; set; }
        public decimal TipoCambio { get; set; }
        public string ModoTipoCambio { get; set; }
        public decimal IdCuenta { get; set; }
        public string NombreCuenta { get; set; }
        public decimal Importe { get; set; }
        public string Observaciones { get; set; }
        public decimal IdUnidadServicio { get; set; }
        public string Nombre { get; set; }
        public string TipoOp { get; set; }
        public decimal CondicionImp { get; set; }
        public string NombreAgente { get; set; }
        /// <summary>
        /// Nothing in this class sets Estado. It holds whatever state the caller last assigned to
        /// this line.
        /// </summary>
        public Estado Estado { get; set; }
        // ATRIBUTOS SOLO PARA CHEQUES
        public decimal Id_Banco { get; set; }
        public string Numero { get; set; }
        public DateTime FechaValor { get; set; }
    }
}
