/*
 * Plain data holder that pairs the usual audit fields with one operation-model name string, each
 * exposed through a pass-through property.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class ModelosOperacion
    {
        #region Fields

        decimal _Generadorid = 0;
        decimal _Creadopor = 0;
        /// <summary>
        /// Audit dates default to local DateTime.Now at construction time.
        /// </summary>
        DateTime _Creadoel = System.DateTime.Now;
        decimal _Modificadopor = 0;
        DateTime _Modificadoel = System.DateTime.Now;
        /// <summary>
        /// The name starts as null, so a new object has no name until one is assigned.
        /// </summary>
        string _ModeloOperacion = null;

        #endregion Fields

        #region Properties

        /// <summary>
        /// This is a decimal id that defaults to zero until a caller sets it.
        /// </summary>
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

        public string ModeloOperacion
        {
            get { return this._ModeloOperacion; }
            set { this._ModeloOperacion = value; }
        }

        #endregion Properties
    }
}
