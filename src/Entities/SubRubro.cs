/*
 * Holds one sub-rubro record as a plain data object derived from ClaseBase, where each public
 * property reads and writes its own private field with no validation or side effects. Besides its
 * own id, name text and position, it carries three parent ids (IdCapitulo, IdDivision and IdRubro)
 * and creation and modification audit fields.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
public  class SubRubro : ClaseBase
    {
        #region Getter / Setter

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
        public decimal SubRubroid
        {
            get { return _SubRubroid; }
            set { _SubRubroid = value; }
        }
        /// <summary>
        /// Named with a lowercase first letter because C# does not allow a member to share the name
        /// of its enclosing class SubRubro.
        /// </summary>
        public string subRubro
        {
            get { return _SubRubro; }
            set { _SubRubro = value; }
        }
        public decimal SubRubroPosicion
        {
            get { return _SubRubroPosicion; }
            set { _SubRubroPosicion = value; }
        }
        public decimal IdCapitulo
        {
            get { return _IdCapitulo; }
            set { _IdCapitulo = value; }
        }
        public decimal IdDivision
        {
            get { return _IdDivision; }
            set { _IdDivision = value; }
        }
        public decimal IdRubro
        {
            get { return _IdRubro; }
            set { _IdRubro = value; }
        }
        #endregion
        #region Declarations

        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// DateTime.Now is read when each instance is constructed, so audit dates that are never
        /// assigned hold the local construction time rather than a sentinel value.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _SubRubroid = 0;
        /// <summary>
        /// Strings start as null, unlike the numeric ids, which start at 0.
        /// </summary>
        private string _SubRubro = (string)null;
        private decimal _SubRubroPosicion = 0;
        private decimal _IdCapitulo = 0;
        private decimal _IdDivision = 0;
        private decimal _IdRubro = 0;
        #endregion
    }
}
