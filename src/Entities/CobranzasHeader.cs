/*
 * Holds one header record as plain get/set properties, with no validation or logic of its own.
 * Each property wraps a private field that has an initializer, so a newly built object has every
 * identifier and amount at 0, every text at null and every date at the moment of construction.
 * Callers fill the properties and other code reads them back. Nothing here ties one property to
 * another, so Total is not checked against the separate amount fields.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CobranzasHeader
    {
        /// <summary>
        /// Identifiers and user references in this class are decimal, not int, so moving values to
        /// or from the int-typed entities in this namespace needs an explicit conversion; an id
        /// that was never assigned reads as 0.
        /// </summary>
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private decimal _Creadopor = 0;
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        /// <summary>
        /// DateTime.Now is evaluated when the object is created, in local time, so an unset date
        /// holds the construction instant rather than DateTime.MinValue; for example, an object
        /// built at 10:00 and never touched reports 10:00 for Creadoel, Modificadoel, FechaAsiento
        /// and F_Comprobante alike.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private decimal _Modificadopor = 0;
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        private decimal _Id_Empresa = 0;
        public decimal Id_Empresa
        {
            get { return _Id_Empresa; }
            set { _Id_Empresa = value; }
        }
        private decimal _Id_Agente_Asiento = 0;
        public decimal Id_Agente_Asiento
        {
            get { return _Id_Agente_Asiento; }
            set { _Id_Agente_Asiento = value; }
        }
        private DateTime _FechaAsiento = DateTime.Now;
        public DateTime FechaAsiento
        {
            get { return _FechaAsiento; }
            set { _FechaAsiento = value; }
        }
        private decimal _IdModulo = 0;
        public decimal IdModulo
        {
            get { return _IdModulo; }
            set { _IdModulo = value; }
        }
        private decimal _IdOperacion = 0;
        public decimal IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
        /// <summary>
        /// Two entry numbers are kept side by side; the class keeps no rule linking them, and both
        /// start at 0.
        /// </summary>
        private decimal _N_AsientoGlobal = 0;
        public decimal N_AsientoGlobal
        {
            get { return _N_AsientoGlobal; }
            set { _N_AsientoGlobal = value; }
        }
        private decimal _N_AsientoPort = 0;
        public decimal N_AsientoPort
        {
            get { return _N_AsientoPort; }
            set { _N_AsientoPort = value; }
        }
        private decimal _IdComprobante = 0;
        public decimal IdComprobante
        {
            get { return _IdComprobante; }
            set { _IdComprobante = value; }
        }
        /// <summary>
        /// The voucher is split into a numeric part plus separate letter and branch strings, with
        /// one more string for N_ComprobanteFiscal; nothing here composes or parses them, so each
        /// must be set on its own.
        /// </summary>
        private decimal _N_Comprobante = 0;
        public decimal N_Comprobante
        {
            get { return _N_Comprobante; }
            set { _N_Comprobante = value; }
        }
        /// <summary>
        /// Text properties here start as null, not empty, so callers that concatenate, trim or
        /// compare them must allow for null.
        /// </summary>
        private string _N_Comprobante_Letra = null;
        public string N_Comprobante_Letra
        {
            get { return _N_Comprobante_Letra; }
            set { _N_Comprobante_Letra = value; }
        }
        private string _N_Comprobante_Sucursal = null;
        public string N_Comprobante_Sucursal
        {
            get { return _N_Comprobante_Sucursal; }
            set { _N_Comprobante_Sucursal = value; }
        }
        private string _N_ComprobanteFiscal = null;
        public string N_ComprobanteFiscal
        {
            get { return _N_ComprobanteFiscal; }
            set { _N_ComprobanteFiscal = value; }
        }
        private DateTime _F_Comprobante = DateTime.Now;
        public DateTime F_Comprobante
        {
            get { return _F_Comprobante; }
            set { _F_Comprobante = value; }
        }
        /// <summary>
        /// Two currency ids and two exchange rates are held, all starting at 0; decimal division by
        /// a rate that was never filled in throws DivideByZeroException.
        /// </summary>
        private decimal _idMonedaUC = 0;
        public decimal idMonedaUC
        {
            get { return _idMonedaUC; }
            set { _idMonedaUC = value; }
        }
        private decimal _idMonedaOp = 0;
        public decimal idMonedaOp
        {
            get { return _idMonedaOp; }
            set { _idMonedaOp = value; }
        }
        private decimal _TipodeCambioUC_MP = 0;
        public decimal TipodeCambioUC_MP
        {
            get { return _TipodeCambioUC_MP; }
            set { _TipodeCambioUC_MP = value; }
        }
        private decimal _TipodeCambio = 0;
        public decimal TipodeCambio
        {
            get { return _TipodeCambio; }
            set { _TipodeCambio = value; }
        }
        /// <summary>
        /// The rate mode is free text with no check against a fixed set of values.
        /// </summary>
        private string _TipodeCambio_Modo = null;
        public string TipodeCambio_Modo
        {
            get { return _TipodeCambio_Modo; }
            set { _TipodeCambio_Modo = value; }
        }
        private string _Observaciones = null;
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        /// <summary>
        /// Total is stored independently of the _orig amounts below; setting those amounts does not
        /// update it.
        /// </summary>
        private decimal _Total = 0;
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }
        /// <summary>
        /// The _orig group keeps each amount as its own decimal, defaulting to 0; decimal
        /// arithmetic keeps cents exact, so 0.10 plus 0.20 gives exactly 0.30.
        /// </summary>
        private decimal _principal_orig = 0;
        public decimal principal_orig
        {
            get { return _principal_orig; }
            set { _principal_orig = value; }
        }
        private decimal _IVA_Gral_orig = 0;
        public decimal IVA_Gral_orig
        {
            get { return _IVA_Gral_orig; }
            set { _IVA_Gral_orig = value; }
        }
        private decimal _IVA_Perc_orig = 0;
        public decimal IVA_Perc_orig
        {
            get { return _IVA_Perc_orig; }
            set { _IVA_Perc_orig = value; }
        }
        private decimal _IIBB_Perc_orig = 0;
        public decimal IIBB_Perc_orig
        {
            get { return _IIBB_Perc_orig; }
            set { _IIBB_Perc_orig = value; }
        }
        private decimal _IG_Perc_orig = 0;
        public decimal IG_Perc_orig
        {
            get { return _IG_Perc_orig; }
            set { _IG_Perc_orig = value; }
        }
        private decimal _Desc_Com_orig = 0;
        public decimal Desc_Com_orig
        {
            get { return _Desc_Com_orig; }
            set { _Desc_Com_orig = value; }
        }
        private decimal _Desc_Fin_orig = 0;
        public decimal Desc_Fin_orig
        {
            get { return _Desc_Fin_orig; }
            set { _Desc_Fin_orig = value; }
        }
        private decimal _IVA_Retenc_orig = 0;
        public decimal IVA_Retenc_orig
        {
            get { return _IVA_Retenc_orig; }
            set { _IVA_Retenc_orig= value; }
        }
        private decimal _IIBB_Retenc_orig = 0;
        public decimal IIBB_Retenc_orig
        {
            get { return _IIBB_Retenc_orig; }
            set { _IIBB_Retenc_orig= value; }
        }
        private decimal _IG_Retenc_orig = 0;
        public decimal IG_Retenc_orig
        {
            get { return _IG_Retenc_orig; }
            set { _IG_Retenc_orig= value; }
        }
        /// <summary>
        /// Condicion_Imp is a decimal code; no set of allowed values is enforced here.
        /// </summary>
        private decimal _Condicion_Imp = 0;
        public decimal Condicion_Imp
        {
            get { return _Condicion_Imp; }
            set { _Condicion_Imp = value; }
        }
        /// <summary>
        /// Carpeta also appears as a string on four other entities in this namespace; any matching
        /// between them is left to callers and, under ordinary string equality, is case and
        /// whitespace sensitive.
        /// </summary>
        private string _Carpeta = null;
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
    }
}
