/*
 * Plain data holder for a help menu entry: audit fields, a menu name, a description, an HTML body
 * string and a parent id.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class MenuAyuda
    {
        #region Fields

        decimal _Generadorid = 0;
        decimal _Creadopor = 0;
        DateTime _Creadoel = System.DateTime.Now;
        decimal _Modificadopor = 0;
        DateTime _Modificadoel = System.DateTime.Now;
        string _NombreMenu = null;
        string _Descripcion = null;
        /// <summary>
        /// The HTML text is stored as given; nothing here parses, escapes or checks it.
        /// </summary>
        string _CuerpoHTML = null;
        /// <summary>
        /// ParentID defaults to zero, and the shown code adds no check that it refers to an
        /// existing entry.
        /// </summary>
        decimal _ParentID = 0;

        #endregion Fields

        #region Properties

        /// <summary>
        /// The public name is ID but the backing field is _Generadorid, so code that reads fields
        /// or maps columns by name sees two different names for the same value.
        /// </summary>
        public decimal ID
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

        public string NombreMenu
        {
            get { return this._NombreMenu; }
            set { this._NombreMenu = value; }
        }

        public string Descripcion
        {
            get { return this._Descripcion; }
            set { this._Descripcion = value; }
        }

        public string CuerpoHTML
        {
            get { return this._CuerpoHTML; }
            set { this._CuerpoHTML = value; }
        }

        public decimal ParentID
        {
            get { return this._ParentID; }
            set { this._ParentID = value; }
        }

        #endregion Properties
    }
}
