/*
 * Plain data holder for one detail row of a collection: audit fields, the ids of a collection
 * header and a voucher header, a fiscal voucher number, a total and nine decimal amounts ending in
 * _orig. Every property reads and writes its backing field with no check or conversion. Nothing
 * here ties the amounts together or rejects negative values.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CobranzasDetail
    {
        #region Fields

        decimal _Generadorid = 0;
        decimal _Creadopor = 0;
        /// <summary>
        /// Both audit dates are set to local DateTime.Now when the object is built, not when it is
        /// saved. An object built now and stored later keeps its construction time unless a caller
        /// overwrites it.
        /// </summary>
        DateTime _Creadoel = System.DateTime.Now;
        decimal _Modificadopor = 0;
        DateTime _Modificadoel = System.DateTime.Now;
        decimal _Id_Cobranzas_Header = 0;
        decimal _Id_Comprobante_Header = 0;
        /// <summary>
        /// This is the only reference-typed field: it stays null until set, while every numeric
        /// field starts at zero.
        /// </summary>
        string _N_ComprobanteFiscal = null;
        decimal _Total = 0;
        /// <summary>
        /// The nine _orig amounts are stored independently and Total is not derived from them here,
        /// so a caller that changes one must update Total itself if the two have to agree.
        /// </summary>
        decimal _principal_orig = 0;
        decimal _IVA_Gral_orig = 0;
        decimal _IVA_Perc_orig  = 0;
        decimal _IIBB_Perc_orig = 0;
        decimal _IG_Perc_orig = 0;
        decimal _IVA_Retenc_orig = 0;
        decimal _IIBB_Retenc_orig = 0;
        decimal _IG_Retenc_orig = 0;
        decimal _SUSS_Retenc_orig = 0;

        #endregion Fields

        #region Properties

        public decimal Generadorid
        {
            get { return this._Generadorid; }
            set { this._Generadorid = value; }
        }

        public decimal Creadopor
        {
            get { return this._Creadopor; }
            set { this._Creadopor = value; }
        }

        public DateTime Creadoel
        {
            get { return this._Creadoel; }
            set { this._Creadoel = value; }
        }

        public decimal Modificadopor
        {
            get { return this._Modificadopor; }
            set { this._Modificadopor = value; }
        }

        public DateTime Modificadoel
        {
            get { return this._Modificadoel; }
            set { this._Modificadoel = value; }
        }

        public decimal Id_Cobranzas_Header
        {
            get { return this._Id_Cobranzas_Header; }
            set { this._Id_Cobranzas_Header = value; }
        }

        public decimal Id_Comprobante_Header
        {
            get { return this._Id_Comprobante_Header; }
            set { this._Id_Comprobante_Header = value; }
        }

        public string N_ComprobanteFiscal
        {
            get { return this._N_ComprobanteFiscal; }
            set { this._N_ComprobanteFiscal = value; }
        }

        public decimal Total
        {
            get { return this._Total; }
            set { this._Total = value; }
        }

        /// <summary>
        /// Property names match field names exactly, including the lowercase principal_orig. This
        /// matters to any code that looks properties up by name, because GetProperty is
        /// case-sensitive by default.
        /// </summary>
        public decimal principal_orig
        {
            get { return this._principal_orig; }
            set { this._principal_orig = value; }
        }

        public decimal IVA_Gral_orig
        {
            get { return this._IVA_Gral_orig; }
            set { this._IVA_Gral_orig = value; }
        }

        public decimal IVA_Perc_orig
        {
            get { return this._IVA_Perc_orig; }
            set { this._IVA_Perc_orig = value; }
        }

        public decimal IIBB_Perc_orig
        {
            get { return this._IIBB_Perc_orig; }
            set { this._IIBB_Perc_orig = value; }
        }

        public decimal IG_Perc_orig
        {
            get { return this._IG_Perc_orig; }
            set { this._IG_Perc_orig = value; }
        }

        public decimal IVA_Retenc_orig
        {
            get { return this._IVA_Retenc_orig; }
            set { this._IVA_Retenc_orig = value; }
        }

        public decimal IIBB_Retenc_orig
        {
            get { return this._IIBB_Retenc_orig; }
            set { this._IIBB_Retenc_orig = value; }
        }

        public decimal IG_Retenc_orig
        {
            get { return this._IG_Retenc_orig; }
            set { this._IG_Retenc_orig = value; }
        }

        public decimal SUSS_Retenc_orig
        {
            get { return this._SUSS_Retenc_orig; }
            set { this._SUSS_Retenc_orig = value; }
        }

        #endregion Properties

    }
}
