/*
 * Plain data holder for one third-party line of a collection: audit fields; agent, collection
 * header, item and voucher header ids; quantity, price and total; two free-text strings; and an
 * Estado value from the view-model layer. Every property passes straight through to its field.
 */
using System;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.Entities
{
    public class CobranzasTerceros
    {
        #region Fields

        decimal _Generadorid = 0;
        decimal _Creadopor = 0;
        /// <summary>
        /// Audit dates take local DateTime.Now at construction, so a caller must overwrite them to
        /// record the actual save or edit time.
        /// </summary>
        DateTime _Creadoel = System.DateTime.Now;
        decimal _Modificadopor = 0;
        DateTime _Modificadoel = System.DateTime.Now;
        decimal _Id_Agente = 0;
        decimal _Id_Cobranzas_Header = 0;
        decimal _IdItem = 0;
        /// <summary>
        /// Cantidad, Precio and Total are independent fields, and setting quantity or price does
        /// not recompute Total. For example, Cantidad 3 and Precio 10 leave Total at 0 until a
        /// caller sets it to 30.
        /// </summary>
        decimal _Cantidad = 0;
        decimal _Precio = 0;
        decimal _Total = 0;
        string _Carpeta = null;
        string _Observaciones = null;
        /// <summary>
        /// This is a second header id alongside Id_Cobranzas_Header; both default to zero, so a
        /// zero here means the link was never set.
        /// </summary>
        decimal _Id_Comp_Header = 0;
        /// <summary>
        /// It has no initializer, so a new object holds the default value of the Estado type until
        /// a caller assigns one.
        /// </summary>
        Estado _Estado;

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

        public decimal Id_Agente
        {
            get { return this._Id_Agente; }
            set { this._Id_Agente = value; }
        }

        public decimal Id_Cobranzas_Header
        {
            get { return this._Id_Cobranzas_Header; }
            set { this._Id_Cobranzas_Header = value; }
        }

        public decimal IdItem
        {
            get { return this._IdItem; }
            set { this._IdItem = value; }
        }

        public decimal Cantidad
        {
            get { return this._Cantidad; }
            set { this._Cantidad = value; }
        }

        public decimal Precio
        {
            get { return this._Precio; }
            set { this._Precio = value; }
        }

        public decimal Total
        {
            get { return this._Total; }
            set { this._Total = value; }
        }

        public string Carpeta
        {
            get { return this._Carpeta; }
            set { this._Carpeta = value; }
        }

        public string Observaciones
        {
            get { return this._Observaciones; }
            set { this._Observaciones = value; }
        }

        public decimal Id_Comp_Header
        {
            get { return this._Id_Comp_Header; }
            set { this._Id_Comp_Header = value; }
        }

        public Estado Estado
        {
            get => _Estado;
            set => _Estado = value;
        }

        #endregion Properties

    }
}
