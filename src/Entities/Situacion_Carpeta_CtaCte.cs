/*
 * Groups five decimal amounts for a folder and its current account. All start at 0 and are set
 * independently by the caller.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class Situacion_Carpeta_CtaCte
    {
        #region Columns

        private decimal _SaldoCarpeta = 0;
        private decimal _SaldoCtaCte = 0;
        /// <summary>
        /// The unbilled advances and issued cheques are plain stored amounts, with no link to any
        /// source records.
        /// </summary>
        private decimal _AnticiposGastosSinFacturar = 0;
        private decimal _ChequesEmitidos = 0;
        /// <summary>
        /// Total is a stored field, not a computed sum. With SaldoCarpeta 100 and ChequesEmitidos
        /// 40 assigned, Total still reads 0 until a caller sets it.
        /// </summary>
        private decimal _Total = 0;

        #endregion

        #region Properties

        public decimal SaldoCarpeta
        {
            get { return _SaldoCarpeta; }
            set { _SaldoCarpeta = value; }
        }

        public decimal SaldoCtaCte
        {
            get { return _SaldoCtaCte; }
            set { _SaldoCtaCte = value; }
        }

        public decimal AnticiposGastosSinFacturar
        {
            get { return _AnticiposGastosSinFacturar; }
            set { _AnticiposGastosSinFacturar = value; }
        }

        public decimal ChequesEmitidos
        {
            get { return _ChequesEmitidos; }
            set { _ChequesEmitidos = value; }
        }

        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        #endregion
    }
}
