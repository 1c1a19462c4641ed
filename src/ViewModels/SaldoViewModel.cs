/*
 * Carries four balance amounts: previous, period, later and total. No value is calculated from the
 * others here, so each holds exactly what the caller sets and their consistency is up to the code
 * that fills them.
 */
namespace Alpha.Contable.Complementos.ViewModels
{
    public class SaldoViewModel
    {
        private decimal saldoAnterior;
        public decimal SaldoAnterior
        {
            get { return saldoAnterior; }
            set { saldoAnterior = value; }
        }

        private decimal saldoPosterior;
        public decimal SaldoPosterior
        {
            get { return saldoPosterior; }
            set { saldoPosterior = value; }
        }

        private decimal saldoPeriodo;
        public decimal SaldoPeriodo
        {
            get { return saldoPeriodo; }
            set { saldoPeriodo = value; }
        }

        private decimal saldoTotal;
        public decimal SaldoTotal
        {
            get { return saldoTotal; }
            set { saldoTotal = value; }
        }
    }
}
