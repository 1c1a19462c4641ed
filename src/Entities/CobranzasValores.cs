/*
 * Plain data holder for one value line of a collection: audit fields, collection header, payment
 * form text, bank, number, date, amount, currency, a reconciliation flag and date, an account id,
 * notes and an Estado value. Unlike the sibling detail and third-party entities, its ids and audit
 * user fields are int rather than decimal, so values copied between them need conversion.
 */
using System;
using Alpha.Contable.Complementos.ViewModels;

namespace Alpha.Contable.Complementos.Entities
{
    public class CobranzasValores
    {
        #region Fields

        int _Generadorid = 0;
        int _Creadopor = 0;
        DateTime _Creadoel = System.DateTime.Now;
        int _Modificadopor = 0;
        DateTime _Modificadoel = System.DateTime.Now;
        int _Id_Cobranzas_Header = 0;
        string _Forma_Pago = null;
        int _Id_Banco = 0;
        string _Numero = null;
        /// <summary>
        /// Fecha defaults to local DateTime.Now at construction, so a line built without an
        /// explicit date carries its creation moment.
        /// </summary>
        DateTime _Fecha = System.DateTime.Now;
        decimal _Importe = 0;
        int _Id_Moneda = 0;
        /// <summary>
        /// Conciliado is an int flag that starts at 0. F_Conciliacion below also starts at the
        /// construction time, so that date alone does not show whether the line was reconciled and
        /// must be read together with this flag.
        /// </summary>
        int _Conciliado = 0;
        DateTime _F_Conciliacion = System.DateTime.Now;
        /// <summary>
        /// It defaults to zero, like every int id here, so zero reads as no account set.
        /// </summary>
        int _idCuenta_Otras = 0;
        string _Observaciones = null;
        /// <summary>
        /// It is left uninitialized, so it holds the Estado type's default until assigned.
        /// </summary>
        Estado _Estado;

        #endregion Fields

        #region Properties

        public int Generadorid
        {
            get { return this._Generadorid; }
            set { this._Generadorid = value; }
        }

        public int Creadopor
        {
            get { return this._Creadopor; }
            set { this._Creadopor = value; }
        }

        public DateTime Creadoel
        {
            get { return this._Creadoel; }
            set { this._Creadoel = value; }
        }

        public int Modificadopor
        {
            get { return this._Modificadopor; }
            set { this._Modificadopor = value; }
        }

        public DateTime Modificadoel
        {
            get { return this._Modificadoel; }
            set { this._Modificadoel = value; }
        }

        public int Id_Cobranzas_Header
        {
            get { return this._Id_Cobranzas_Header; }
            set { this._Id_Cobranzas_Header = value; }
        }

        public string Forma_Pago
        {
            get { return this._Forma_Pago; }
            set { this._Forma_Pago = value; }
        }

        public int Id_Banco
        {
            get { return this._Id_Banco; }
            set { this._Id_Banco = value; }
        }

        public string Numero
        {
            get { return this._Numero; }
            set { this._Numero = value; }
        }

        public DateTime Fecha
        {
            get { return this._Fecha; }
            set { this._Fecha = value; }
        }

        public decimal Importe
        {
            get { return this._Importe; }
            set { this._Importe = value; }
        }

        public int Id_Moneda
        {
            get { return this._Id_Moneda; }
            set { this._Id_Moneda = value; }
        }

        public int Conciliado
        {
            get { return this._Conciliado; }
            set { this._Conciliado = value; }
        }

        public DateTime F_Conciliacion
        {
            get { return this._F_Conciliacion; }
            set { this._F_Conciliacion = value; }
        }

        public int idCuenta_Otras
        {
            get { return this._idCuenta_Otras; }
            set { this._idCuenta_Otras = value; }
        }

        public string Observaciones
        {
            get { return this._Observaciones; }
            set { this._Observaciones = value; }
        }

        public Estado Estado
        {
            get => _Estado;
            set => _Estado = value;
        }

        #endregion Properties
    }
}
