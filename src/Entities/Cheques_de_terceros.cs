/*
 * Describes a third-party cheque through receipt, custody and delivery: who handed it over, the
 * bank, number, payee, amount, currency and state, plus the voucher it came from and the audit
 * fields. The receipt and delivery dates are nullable, so a cheque can show as not yet delivered,
 * and GeneradorId is the decimal key. Properties only store and return values, so keeping Estado
 * consistent with the dates is up to the callers.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Cheques_de_terceros
    {
        #region Atributos

        private String _Moneda = null;

        private String _Cliente = null;

        private String _Banco = null;

        /// <summary>
        /// The cheque date is non-nullable and defaults to construction time, so it always holds a
        /// value.
        /// </summary>
        private DateTime _Fecha = System.DateTime.Now;

        private String _Numero = null;

        private String _A_La_Orden = null;

        private decimal _Importe = 0;

        private String _Estado = null;

        private String _Recibido = null;

        private String _Entregado = null;

        /// <summary>
        /// Starts null, so a new cheque reads as not delivered; this is the backing field of
        /// FechaEntregado.
        /// </summary>
        private DateTime? _FechaEnregado = null;

        /// <summary>
        /// A decimal key, unlike the int ModificadoPor next to it.
        /// </summary>
        private decimal _GeneradorId = 0;

        private int _ModificadoPor = 0;

        private DateTime _ModificadoEl = System.DateTime.Now;

        /// <summary>
        /// Together with IdentificacionComprobanteOrigen, this identifies the voucher the cheque
        /// came in with; both stay null until set.
        /// </summary>
        private String _TipoComprobanteOrigen = null;

        private String _IdentificacionComprobanteOrigen = null;

        /// <summary>
        /// Nullable, yet defaulted to construction time, so FechaRecibido is non-null on a new
        /// object and only an explicit assignment of null clears it.
        /// </summary>
        private DateTime? _FechaRecibido = System.DateTime.Now;

        #endregion

        #region Propiedades


        ///<summary>
        ///Moneda
        ///</summary>
        public String Moneda
        {
            get { return _Moneda; }
            set { _Moneda = value; }
        }


        ///<summary>
        ///Cliente
        ///</summary>
        public String Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }


        ///<summary>
        ///Banco
        ///</summary>
        public String Banco
        {
            get { return _Banco; }
            set { _Banco = value; }
        }


        ///<summary>
        ///Fecha
        ///</summary>
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }


        ///<summary>
        ///Numero
        ///</summary>
        public String Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }


        ///<summary>
        ///A la Orden
        ///</summary>
        public String A_La_Orden
        {
            get { return _A_La_Orden; }
            set { _A_La_Orden = value; }
        }


        ///<summary>
        ///Importe
        ///</summary>
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }


        ///<summary>
        ///Tipo Comprobante Origen
        ///</summary>
        public String TipoComprobanteOrigen
        {
            get { return _TipoComprobanteOrigen; }
            set { _TipoComprobanteOrigen = value; }
        }


        ///<summary>
        ///Identificacion Comprobante Origen
        ///</summary>
        public String IdentificacionComprobanteOrigen
        {
            get { return _IdentificacionComprobanteOrigen; }
            set { _IdentificacionComprobanteOrigen = value; }
        }


        ///<summary>
        ///Estado
        ///</summary>
        public String Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }


        ///<summary>
        ///Recibido
        ///</summary>
        public String Recibido
        {
            get { return _Recibido; }
            set { _Recibido = value; }
        }


        ///<summary>
        ///Entregado
        ///</summary>
        public String Entregado
        {
            get { return _Entregado; }
            set { _Entregado = value; }
        }


        ///<summary>
        ///Fecha Entregado
        ///</summary>
        public DateTime? FechaEntregado
        {
            // Reads and writes _FechaEnregado; null here means no delivery date has been recorded.
            get { return _FechaEnregado; }
            set { _FechaEnregado = value; }
        }


        ///<summary>
        ///Modificado Por
        ///</summary>
        public int ModificadoPor
        {
            get { return _ModificadoPor; }
            set { _ModificadoPor = value; }
        }


        ///<summary>
        ///Modificado El
        ///</summary>
        public DateTime ModificadoEl
        {
            get { return _ModificadoEl; }
            set { _ModificadoEl = value; }
        }


        ///<summary>
        ///GeneradorId
        ///</summary>
        public decimal GeneradorId
        {
            get { return _GeneradorId; }
            set { _GeneradorId = value; }
        }


        ///<summary>
        ///Fecha Recibido
        ///</summary>
        public DateTime? FechaRecibido
        {
            get { return _FechaRecibido; }
            set { _FechaRecibido = value; }
        }

        #endregion 
    }
}
