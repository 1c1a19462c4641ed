/*
 * Holds one rubro row, with its id, name, position and the chapter and division it belongs to,
 * plus the audit fields. It exposes these as plain properties over private fields and derives from
 * ClaseBase. Nothing here is computed or checked.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
    public class Rubro : ClaseBase
    {

        #region Columns

        /// <summary>
        /// All numeric keys here are decimals starting at 0. This includes Generadorid, which is an
        /// int in several sibling entities.
        /// </summary>
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// Creadoel and Modificadoel take DateTime.Now when the instance is constructed.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _Rubroid = 0;
        /// <summary>
        /// The field keeps the class name, but its property is exposed as lower-case rubro. C# does
        /// not allow a member to have the same name as its enclosing type.
        /// </summary>
        private string _Rubro = null;
        /// <summary>
        /// RubroPosicion is stored exactly as given. No ordering or uniqueness among rubros is
        /// enforced here.
        /// </summary>
        private decimal _RubroPosicion = 0;
        private decimal _IdCapitulo = 0;
        /// <summary>
        /// IdDivision is a decimal, matching SubDivision.IdDivision. Nothing here checks that the
        /// division exists.
        /// </summary>
        private decimal _IdDivision = 0;
        /// <summary>
        /// Punta_TC is a free string that starts as null.
        /// </summary>
        private string _Punta_TC = null;

        #endregion


        #region Properties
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
        public decimal Rubroid
        {
            get { return _Rubroid; }
            set { _Rubroid = value; }
        }
        public string rubro
        {
            get { return _Rubro; }
            set { _Rubro = value; }
        }
        public decimal RubroPosicion
        {
            get { return _RubroPosicion; }
            set { _RubroPosicion = value; }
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
        public string Punta_TC
        {
            get { return _Punta_TC; }
            set { _Punta_TC = value; }
        }

        #endregion

    }
}
