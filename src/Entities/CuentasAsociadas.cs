/*
 * Plain data holder for an associated account record: audit fields; company, agent, bank, currency
 * and account ids; two type strings; and an account number. Each property passes directly through
 * to its field with no validation.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CuentasAsociadas
    {
        #region Fields

        decimal _generadorid = 0;
        decimal _CreadoPor = 0;
        /// <summary>
        /// Both audit dates are stamped with local DateTime.Now when the object is created and stay
        /// that way until a caller overwrites them.
        /// </summary>
        DateTime _CreadoEl = System.DateTime.Now;
        decimal _ModificadoPor = 0;
        DateTime _ModificadoEl = System.DateTime.Now;
        decimal _Id_Empresa = 0;
        decimal _Id_Agente = 0;
        decimal _Id_Banco = 0;
        /// <summary>
        /// Tipo, Sub_Tipo and Numero_Cuenta start as null rather than empty, so callers that
        /// compare or trim them must handle null.
        /// </summary>
        string _Tipo = null;
        string _Sub_Tipo = null;
        decimal _Id_Moneda = 0;
        string _Numero_Cuenta = null;
        /// <summary>
        /// All ids are decimal and default to zero, so a fresh object points at no company, agent,
        /// bank, currency or account until each is set.
        /// </summary>
        decimal _Id_Cuenta = 0;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The lowercase generadorid differs from the Generadorid spelling in the sibling entities,
        /// and name-based lookups are case-sensitive by default.
        /// </summary>
        public decimal generadorid
        {
            get { return this._generadorid; }
            set { this._generadorid = value; }
        }

        public decimal CreadoPor
        {
            get { return this._CreadoPor; }
            set { this._CreadoPor = value; }
        }

        public DateTime CreadoEl
        {
            get { return this._CreadoEl; }
            set { this._CreadoEl = value; }
        }

        public decimal ModificadoPor
        {
            get { return this._ModificadoPor; }
            set { this._ModificadoPor = value; }
        }

        public DateTime ModificadoEl
        {
            get { return this._ModificadoEl; }
            set { this._ModificadoEl = value; }
        }

        public decimal Id_Empresa
        {
            get { return this._Id_Empresa; }
            set { this._Id_Empresa = value; }
        }

        public decimal Id_Agente
        {
            get { return this._Id_Agente; }
            set { this._Id_Agente = value; }
        }

        public decimal Id_Banco
        {
            get { return this._Id_Banco; }
            set { this._Id_Banco = value; }
        }

        public string Tipo
        {
            get { return this._Tipo; }
            set { this._Tipo = value; }
        }

        public string Sub_Tipo
        {
            get { return this._Sub_Tipo; }
            set { this._Sub_Tipo = value; }
        }

        public decimal Id_Moneda
        {
            get { return this._Id_Moneda; }
            set { this._Id_Moneda = value; }
        }

        public string Numero_Cuenta
        {
            get { return this._Numero_Cuenta; }
            set { this._Numero_Cuenta = value; }
        }

        public decimal Id_Cuenta
        {
            get { return this._Id_Cuenta; }
            set { this._Id_Cuenta = value; }
        }

        #endregion Properties
    }
}
