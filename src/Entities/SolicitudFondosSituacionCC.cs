/*
 * Carries one account-situation snapshot keyed by an int Generadorid. It holds a folder balance, a
 * current-account balance, unbilled advances, issued bank cheques and a total, all decimals
 * starting at 0 and set by the caller.
 */
namespace Alpha.Contable.Complementos.Entities
{
    public class SolicitudFondosSituacionCC
    {
        #region Columns

        private int _Generadorid = 0;
        private decimal _SaldoCarpeta = 0;
        /// <summary>
        /// SaldoCC and ChequesEmitidosBco have different names from SaldoCtaCte and ChequesEmitidos
        /// in Situacion_Carpeta_CtaCte. Code copying values between the two classes must map them
        /// by hand.
        /// </summary>
        private decimal _SaldoCC = 0;
        private decimal _AnticiposGastosSinFacturar = 0;
        private decimal _ChequesEmitidosBco = 0;
        /// <summary>
        /// Total is stored, not derived. Changing the other amounts does not update it.
        /// </summary>
        private decimal _Total = 0;

        #endregion

        #region Properties

        public int Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }

        public decimal SaldoCarpeta
        {
            get { return _SaldoCarpeta; }
            set { _SaldoCarpeta = value; }
        }

        public decimal SaldoCC
        {
            get { return _SaldoCC; }
            set { _SaldoCC = value; }
        }

        public decimal AnticiposGastosSinFacturar
        {
            get { return _AnticiposGastosSinFacturar; }
            set { _AnticiposGastosSinFacturar = value; }
        }

        public decimal ChequesEmitidosBco
        {
            get { return _ChequesEmitidosBco; }
            set { _ChequesEmitidosBco = value; }
        }

        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

        #endregion
    }
}
