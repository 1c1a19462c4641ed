/*
 * Holds one row of VAT figures: a month label as text, plus decimal credit and debit amounts, each
 * stored as set.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class MatrizIva
    {
        private string mes;

        public string Mes
        {
            get { return mes; }
            set { mes = value; }
        }

        /// <summary>
        /// Both amounts default to 0 and are independent of each other; no balance is computed from
        /// them here.
        /// </summary>
        private decimal ivaCredito;

        public decimal IvaCredito
        {
            get { return ivaCredito; }
            set { ivaCredito = value; }
        }

        private decimal ivaDebito;

        public decimal IvaDebito
        {
            get { return ivaDebito; }
            set { ivaDebito = value; }
        }




    }
}
