/*
 * Holds the header values of one rendicion: its number and date, the agent and company, the
 * accounting-entry and voucher identifiers, the voucher dates, the currencies and exchange rates,
 * the totals, a state and a reference to a funds-request header. Every member is a plain property
 * over a private field. Nothing is derived, converted or validated here, so any relation between
 * these values is kept by the code that fills the object.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Encapsula una entidad de la tabla de Rendicion_Cabecera.
    /// </summary>
    public class Rendicion_Cabecera
    {
        #region Campos
        /// <summary>
        /// generadorid is an int with a lower-case name. Other entities declare the same key as
        /// decimal or with a capital letter, so mapping code must match this exact name and type.
        /// </summary>
        private int _generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// Each DateTime field is initialised from DateTime.Now at construction. An instance that
        /// was never filled still shows plausible-looking dates, not DateTime.MinValue.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private int _Rendicion_Numero = 0;
        private DateTime _Rendicion_Fecha = DateTime.Now;
        private decimal _Id_Agente = 0;
        /// <summary>
        /// Observaciones starts as null rather than an empty string.
        /// </summary>
        private string _Observaciones = null;
        private decimal _Id_Empresa = 0;
        private DateTime _FechaAsiento = DateTime.Now;
        /// <summary>
        /// The module, operation, entry and voucher numbers are decimals starting at 0. A value of
        /// 0 cannot be told apart from a field that was never set.
        /// </summary>
        private decimal _IdModulo = 0;
        private decimal _IdOperacion = 0;
        private decimal _N_AsientoGlobal = 0;
        private decimal _N_AsientoPort = 0;
        private decimal _IdComprobante = 0;
        private decimal _N_Comprobante = 0;
        /// <summary>
        /// The voucher letter, branch and fiscal number are separate strings, all null until set.
        /// Nothing combines them or checks their format.
        /// </summary>
        private string _N_Comprobante_Letra = null;
        private string _N_Comprobante_Sucursal = null;
        private string _N_ComprobanteFiscal = null;
        /// <summary>
        /// The voucher, agreement and due dates all default to the same construction instant, so
        /// their relative order means nothing until a caller assigns them.
        /// </summary>
        private DateTime _F_Comprobante = DateTime.Now;
        private DateTime _F_Concertacion = DateTime.Now;
        private DateTime _F_Vencimiento = DateTime.Now;
        private decimal _idMonedaUC = 0;
        private decimal _idMonedaOp = 0;
        /// <summary>
        /// The two exchange-rate fields and the mode string are kept side by side, and none is
        /// computed from another. This class performs no conversion, and a rate left at 0 would
        /// turn any amount multiplied by it into 0.
        /// </summary>
        private decimal _TipodeCambioUC_MP = 0;
        private decimal _TipodeCambio = 0;
        private string _TipodeCambio_Modo = null;
        /// <summary>
        /// The four totals are stored values, not sums. Setting one leaves the others unchanged,
        /// and no check ties Total_Valores to the third-party and own amounts.
        /// </summary>
        private decimal _Total_Terceros = 0;
        private decimal _Total_Propios = 0;
        private decimal _Total_Valores = 0;
        private decimal _Total_Salidas = 0;
        /// <summary>
        /// Estado is a decimal here, while SeguimientoPresupuesto keeps its Estado as an int.
        /// </summary>
        private decimal _Estado = 0;
        /// <summary>
        /// This reference is a decimal, but SolicitudFondosHeader exposes its Generadorid as an
        /// int. Code linking the two must convert between the types.
        /// </summary>
        private decimal _Id_Solicitud_Fondos_Header = 0;

        #endregion Campos

        #region Propiedades
        public int generadorid
        {
            get { return _generadorid; }
            set { _generadorid = value; }
        }
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        public int Rendicion_Numero
        {
            get { return _Rendicion_Numero; }
            set { _Rendicion_Numero = value; }
        }
        public DateTime Rendicion_Fecha
        {
            get { return _Rendicion_Fecha; }
            set { _Rendicion_Fecha = value; }
        }
        public decimal Id_Agente
        {
            get { return _Id_Agente; }
            set { _Id_Agente = value; }
        }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public decimal Id_Empresa
        {
            get { return _Id_Empresa; }
            set { _Id_Empresa = value; }
        }
        public DateTime FechaAsiento
        {
            get { return _FechaAsiento; }
            set { _FechaAsiento = value; }
        }
        public decimal IdModulo
        {
            get { return _IdModulo; }
            set { _IdModulo = value; }
        }
        public decimal IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
        public decimal N_AsientoGlobal
        {
            get { return _N_AsientoGlobal; }
            set { _N_AsientoGlobal = value; }
        }
        public decimal N_AsientoPort
        {
            get { return _N_AsientoPort; }
            set { _N_AsientoPort = value; }
        }
        public decimal IdComprobante
        {
            get { return _IdComprobante; }
            set { _IdComprobante = value; }
        }
        public decimal N_Comprobante
        {
            get { return _N_Comprobante; }
            set { _N_Comprobante = value; }
        }
        public string N_Comprobante_Letra
        {
            get { return _N_Comprobante_Letra; }
            set { _N_Comprobante_Letra = value; }
        }
        public string N_Comprobante_Sucursal
        {
            get { return _N_Comprobante_Sucursal; }
            set { _N_Comprobante_Sucursal = value; }
        }
        public string N_ComprobanteFiscal
        {
            get { return _N_ComprobanteFiscal; }
            set { _N_ComprobanteFiscal = value; }
        }
        public DateTime F_Comprobante
        {
            get { return _F_Comprobante; }
            set { _F_Comprobante = value; }
        }
        public DateTime F_Concertacion
        {
            get { return _F_Concertacion; }
            set { _F_Concertacion = value; }
        }
        public DateTime F_Vencimiento
        {
            get { return _F_Vencimiento; }
            set { _F_Vencimiento = value; }
        }
        public decimal idMonedaUC
        {
            get { return _idMonedaUC; }
            set { _idMonedaUC = value; }
        }
        public decimal idMonedaOp
        {
            get { return _idMonedaOp; }
            set { _idMonedaOp = value; }
        }
        public decimal TipodeCambioUC_MP
        {
            get { return _TipodeCambioUC_MP; }
            set { _TipodeCambioUC_MP = value; }
        }
        public decimal TipodeCambio
        {
            get { return _TipodeCambio; }
            set { _TipodeCambio = value; }
        }
        public string TipodeCambio_Modo
        {
            get { return _TipodeCambio_Modo; }
            set { _TipodeCambio_Modo = value; }
        }
        public decimal Total_Terceros
        {
            get { return _Total_Terceros; }
            set { _Total_Terceros = value; }
        }
        public decimal Total_Propios
        {
            get { return _Total_Propios; }
            set { _Total_Propios = value; }
        }
        public decimal Total_Valores
        {
            get { return _Total_Valores; }
            set { _Total_Valores = value; }
        }
        public decimal Total_Salidas
        {
            get { return _Total_Salidas; }
            set { _Total_Salidas = value; }
        }
        public decimal Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        public decimal Id_Solicitud_Fondos_Header
        {
            get { return _Id_Solicitud_Fondos_Header; }
            set { _Id_Solicitud_Fondos_Header = value; }
        }

        #endregion Propiedades
    }
}
