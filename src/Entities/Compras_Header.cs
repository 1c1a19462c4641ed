/*
 * Stores 64 header values as a plain mutable record. Each private field has one public property
 * whose getter returns it and whose setter overwrites it, with no validation, conversion or
 * cross-field logic. State lives only in the fields, so nothing is computed on read and fields can
 * be filled in any order. Whatever a caller assigns, including negative amounts or null strings,
 * is kept as given. Field initializers set the defaults when an instance is constructed: zero for
 * numbers, null for strings and the current local time for dates.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Compras_Header
    {
        //Atributos
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// _Creadoel and _Modificadoel each call DateTime.Now separately during construction, so on
        /// a new instance they can differ by a few ticks, and both reflect construction time rather
        /// than any later moment unless a caller sets them.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;

        private decimal _Id_Empresa = 0;
        private decimal _Id_Agente_Asiento = 0;
        /// <summary>
        /// Like every DateTime field here, _FechaAsiento never starts at DateTime.MinValue: an
        /// unset value reads as the construction time, so a default cannot be told apart from a
        /// real date that happens to equal that moment.
        /// </summary>
        private DateTime _FechaAsiento = DateTime.Now;
        private decimal _IdModulo = 0;
        private decimal _IdOperacion = 0;
        private decimal _N_AsientoGlobal = 0;
        private decimal _N_AsientoPort = 0;
        /// <summary>
        /// _IdComprobante and _N_Comprobante are numeric, while the letter, sucursal and fiscal
        /// number that follow are strings left null until assigned.
        /// </summary>
        private decimal _IdComprobante = 0;
        private decimal _N_Comprobante = 0;
        private string _N_Comprobante_Letra = null;
        private string _N_Comprobante_Sucursal = null;
        private string _N_ComprobanteFiscal = null;
        /// <summary>
        /// The three document dates all start at the construction time, give or take ticks, and
        /// nothing checks their order, so F_Vencimiento can be set earlier than F_Comprobante.
        /// </summary>
        private DateTime _F_Comprobante = DateTime.Now;
        private DateTime _F_Concertacion = DateTime.Now;
        private DateTime _F_Vencimiento = DateTime.Now;
        /// <summary>
        /// _idMonedaUC and _idMonedaOp start at 0 and are independent; nothing here compares them
        /// or applies a rate.
        /// </summary>
        private decimal _idMonedaUC = 0;
        private decimal _idMonedaOp = 0;
        /// <summary>
        /// _TipodeCambioUC_MP and _TipodeCambio both default to 0, so dividing a decimal amount by
        /// either before it is set throws DivideByZeroException, and multiplying gives 0, for
        /// example 100 × 0 = 0.
        /// </summary>
        private decimal _TipodeCambioUC_MP = 0;

        private decimal _TipodeCambio = 0;
        /// <summary>
        /// _TipodeCambio_Modo is free text; no value is checked against a list here.
        /// </summary>
        private string _TipodeCambio_Modo = null;
        private string _Observaciones = null;
        /// <summary>
        /// _Total is stored independently of the amounts below: setting principal_orig to 100 and
        /// IVA_Gral_orig to 21 leaves Total at 0 until a caller assigns it, since nothing here sums
        /// them.
        /// </summary>
        private decimal _Total = 0;
        /// <summary>
        /// The nine fields ending in _orig here, plus _IIBB_Perc_BsAs_orig further down, are plain
        /// decimals with a 0 default, and their sign is not restricted.
        /// </summary>
        private decimal _principal_orig = 0;
        private decimal _IVA_Gral_orig = 0;
        private decimal _IVA_Perc_orig = 0;
        private decimal _IIBB_Perc_orig = 0;
        private decimal _IG_Perc_orig = 0;
        private decimal _Desc_Com_orig = 0;
        private decimal _Desc_Fin_orig = 0;
        private decimal _Recarg_Com_orig = 0;
        private decimal _Recarg_Fin_orig = 0;
        /// <summary>
        /// The sixteen Tasa_ fields form a grid of four rate names (IVA, IVAPer, IIBB, IG) for each
        /// of the four adjustments Desc_Com, Desc_Fin, Recarg_Com and Recarg_Fin, matching the four
        /// adjustment amounts above. Being plain decimals, a rate given as 21 and one given as 0.21
        /// are both accepted, and nothing here applies either to an amount.
        /// </summary>
        private decimal _Tasa_IVA_Desc_Com = 0;
        private decimal _Tasa_IVAPer_Desc_Com = 0;
        private decimal _Tasa_IIBB_Desc_Com = 0;
        private decimal _Tasa_IG_Desc_Com = 0;
        private decimal _Tasa_IVA_Desc_Fin = 0;
        private decimal _Tasa_IVAPer_Desc_Fin = 0;
        private decimal _Tasa_IIBB_Desc_Fin = 0;
        private decimal _Tasa_IG_Desc_Fin = 0;
        private decimal _Tasa_IVA_Recarg_Com = 0;
        private decimal _Tasa_IVAPer_Recarg_Com = 0;
        private decimal _Tasa_IIBB_Recarg_Com = 0;
        private decimal _Tasa_IG_Recarg_Com = 0;
        private decimal _Tasa_IVA_Recarg_Fin = 0;
        private decimal _Tasa_IVAPer_Recarg_Fin = 0;
        private decimal _Tasa_IIBB_Recarg_Fin = 0;
        private decimal _Tasa_IG_Recarg_Fin = 0;
        /// <summary>
        /// One free-text note per adjustment, in the same Desc_Com, Desc_Fin, Recarg_Com,
        /// Recarg_Fin order as the amounts and rates; each stays null until set.
        /// </summary>
        private string _Observ_Desc_Com = null;
        private string _Observ_Desc_Fin = null;
        private string _Observ_Recarg_Com = null;
        private string _Observ_Recarg_Fin = null;
        /// <summary>
        /// _Ingreso_a_Stock is a string rather than a bool, so any text is stored, null is its
        /// default, and its valid values are not fixed here.
        /// </summary>
        private string _Ingreso_a_Stock = null;
        /// <summary>
        /// _Condicion_Imp and _Id_CondIVA are separate decimals; setting one does not update the
        /// other.
        /// </summary>
        private decimal _Condicion_Imp = 0;
        private string _Nombre_Proveedor_Generico = null;
        private string _Documento_Numero_Generico = null;
        /// <summary>
        /// _IIBB_Perc_BsAs_orig is kept apart from _IIBB_Perc_orig, and neither is derived from the
        /// other, so a total over both has to add them explicitly.
        /// </summary>
        private decimal _IIBB_Perc_BsAs_orig = 0;
        private string _Jurisdiccion = null;
        /// <summary>
        /// _Tipo_Ingreso is a short, unlike the decimal identifiers around it, so assigning from a
        /// decimal or int needs an explicit cast, and values above 32767 do not fit.
        /// </summary>
        private short _Tipo_Ingreso = 0;
        private decimal _Id_CondIVA = 0;

        /// <summary>
        /// Every property from here on is a direct pass-through to its field, so a read right after
        /// a write returns exactly the written value, and no change notification is raised.
        /// </summary>
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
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
        public decimal Id_Empresa
        {
            get { return _Id_Empresa; }
            set { _Id_Empresa = value; }
        }
        public decimal Id_Agente_Asiento
        {
            get { return _Id_Agente_Asiento; }
            set { _Id_Agente_Asiento = value; }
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
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }
        public decimal principal_orig
        {
            get { return _principal_orig; }
            set { _principal_orig = value; }
        }
        public decimal IVA_Gral_orig
        {
            get { return _IVA_Gral_orig; }
            set { _IVA_Gral_orig = value; }
        }
        public decimal IVA_Perc_orig
        {
            get { return _IVA_Perc_orig; }
            set { _IVA_Perc_orig = value; }
        }
        public decimal IIBB_Perc_orig
        {
            get { return _IIBB_Perc_orig; }
            set { _IIBB_Perc_orig = value; }
        }
        public decimal IG_Perc_orig
        {
            get { return _IG_Perc_orig; }
            set { _IG_Perc_orig = value; }
        }
        public decimal Desc_Com_orig
        {
            get { return _Desc_Com_orig; }
            set { _Desc_Com_orig = value; }
        }
        public decimal Desc_Fin_orig
        {
            get { return _Desc_Fin_orig; }
            set { _Desc_Fin_orig = value; }
        }
        public decimal Recarg_Com_orig
        {
            get { return _Recarg_Com_orig; }
            set { _Recarg_Com_orig = value; }
        }
        public decimal Recarg_Fin_orig
        {
            get { return _Recarg_Fin_orig; }
            set { _Recarg_Fin_orig = value; }
        }
        public decimal Tasa_IVA_Desc_Com
        {
            get { return _Tasa_IVA_Desc_Com; }
            set { _Tasa_IVA_Desc_Com = value; }
        }
        public decimal Tasa_IVAPer_Desc_Com
        {
            get { return _Tasa_IVAPer_Desc_Com; }
            set { _Tasa_IVAPer_Desc_Com = value; }
        }
        public decimal Tasa_IIBB_Desc_Com
        {
            get { return _Tasa_IIBB_Desc_Com; }
            set { _Tasa_IIBB_Desc_Com = value; }
        }
        public decimal Tasa_IG_Desc_Com
        {
            get { return _Tasa_IG_Desc_Com; }
            set { _Tasa_IG_Desc_Com = value; }
        }
        public decimal Tasa_IVA_Desc_Fin
        {
            get { return _Tasa_IVA_Desc_Fin; }
            set { _Tasa_IVA_Desc_Fin = value; }
        }
        public decimal Tasa_IVAPer_Desc_Fin
        {
            get { return _Tasa_IVAPer_Desc_Fin; }
            set { _Tasa_IVAPer_Desc_Fin = value; }
        }
        public decimal Tasa_IIBB_Desc_Fin
        {
            get { return _Tasa_IIBB_Desc_Fin; }
            set { _Tasa_IIBB_Desc_Fin = value; }
        }
        public decimal Tasa_IG_Desc_Fin
        {
            get { return _Tasa_IG_Desc_Fin; }
            set { _Tasa_IG_Desc_Fin = value; }
        }
        public decimal Tasa_IVA_Recarg_Com
        {
            get { return _Tasa_IVA_Recarg_Com; }
            set { _Tasa_IVA_Recarg_Com = value; }
        }
        public decimal Tasa_IVAPer_Recarg_Com
        {
            get { return _Tasa_IVAPer_Recarg_Com; }
            set { _Tasa_IVAPer_Recarg_Com = value; }
        }
        public decimal Tasa_IIBB_Recarg_Com
        {
            get { return _Tasa_IIBB_Recarg_Com; }
            set { _Tasa_IIBB_Recarg_Com = value; }
        }
        public decimal Tasa_IG_Recarg_Com
        {
            get { return _Tasa_IG_Recarg_Com; }
            set { _Tasa_IG_Recarg_Com = value; }
        }
        public decimal Tasa_IVA_Recarg_Fin
        {
            get { return _Tasa_IVA_Recarg_Fin; }
            set { _Tasa_IVA_Recarg_Fin = value; }
        }
        public decimal Tasa_IVAPer_Recarg_Fin
        {
            get { return _Tasa_IVAPer_Recarg_Fin; }
            set { _Tasa_IVAPer_Recarg_Fin = value; }
        }
        public decimal Tasa_IIBB_Recarg_Fin
        {
            get { return _Tasa_IIBB_Recarg_Fin; }
            set { _Tasa_IIBB_Recarg_Fin = value; }
        }
        public decimal Tasa_IG_Recarg_Fin
        {
            get { return _Tasa_IG_Recarg_Fin; }
            set { _Tasa_IG_Recarg_Fin = value; }
        }
        public string Observ_Desc_Com
        {
            get { return _Observ_Desc_Com; }
            set { _Observ_Desc_Com = value; }
        }
        public string Observ_Desc_Fin
        {
            get { return _Observ_Desc_Fin; }
            set { _Observ_Desc_Fin = value; }
        }
        public string Observ_Recarg_Com
        {
            get { return _Observ_Recarg_Com; }
            set { _Observ_Recarg_Com = value; }
        }
        public string Observ_Recarg_Fin
        {
            get { return _Observ_Recarg_Fin; }
            set { _Observ_Recarg_Fin = value; }
        }
        public string Ingreso_a_Stock
        {
            get { return _Ingreso_a_Stock; }
            set { _Ingreso_a_Stock = value; }
        }
        public decimal Condicion_Imp
        {
            get { return _Condicion_Imp; }
            set { _Condicion_Imp = value; }
        }
        public string Nombre_Proveedor_Generico
        {
            get { return _Nombre_Proveedor_Generico; }
            set { _Nombre_Proveedor_Generico = value; }
        }
        public string Documento_Numero_Generico
        {
            get { return _Documento_Numero_Generico; }
            set { _Documento_Numero_Generico = value; }
        }
        public decimal IIBB_Perc_BsAs_orig
        {
            get { return _IIBB_Perc_BsAs_orig; }
            set { _IIBB_Perc_BsAs_orig = value; }
        }
        public string Jurisdiccion
        {
            get { return _Jurisdiccion; }
            set { _Jurisdiccion = value; }
        }
        public short Tipo_Ingreso
        {
            get { return _Tipo_Ingreso; }
            set { _Tipo_Ingreso = value; }
        }
        /// <summary>
        /// Id_CondIVA is a decimal like IVACondiciones.CodigoId and Generadorid, so either can be
        /// assigned to it without a cast; which one it holds is not decided here.
        /// </summary>
        public decimal Id_CondIVA
        {
            get { return _Id_CondIVA; }
            set { _Id_CondIVA = value; }
        }
    }
}
