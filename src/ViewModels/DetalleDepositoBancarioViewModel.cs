/*
 * One detail row made only of settable properties: currency and rate, account, cheque and bank
 * references, date, amount, notes and BoletaDeposito. Nothing is computed or checked.
 */
using System;

namespace Alpha.Contable.Complementos.ViewModels
{
    public class DetalleDepositoBancarioViewModel
    {
        /// <summary>
        /// generadorid and idMonedaOp are lower-case, unlike the similar properties in
        /// DetalleAsientoViewModel, so name-based binding must use this casing.
        /// </summary>
        public decimal generadorid { get; set; }
        public decimal idMonedaOp { get; set; }
        public string Moneda { get; set; }
        public decimal TipoCambio { get; set; }
        public string ModoTipoCambio { get; set; }
        public decimal IdCuenta { get; set; }
        public string NombreCuenta { get; set; }
        public string Tipo { get; set; }
        public decimal IdCheque { get; set; }
        public decimal IdBanco { get; set; }
        public string NombreBanco { get; set; }
        public string Numero { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public string Observaciones { get; set; }
        public string BoletaDeposito { get; set; }
    }
}
