/*
 * Holds one subdivision row, with its id, parent division id, name and position, plus the audit
 * fields. It exposes these as plain properties over private fields and derives from ClaseBase.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
    public class SubDivision : ClaseBase
    {

        #region Columns

        /// <summary>
        /// All numeric keys are decimals starting at 0.
        /// </summary>
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// Creadoel and Modificadoel take DateTime.Now when the instance is constructed.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _SubDivisionid = 0;
        /// <summary>
        /// IdDivision is a decimal, like Rubro.IdDivision. Nothing here checks that the division
        /// exists.
        /// </summary>
        private decimal _IdDivision = 0;
        /// <summary>
        /// The field keeps the class name, but its property is exposed as lower-case subDivision.
        /// C# does not allow a member to have the same name as its enclosing type.
        /// </summary>
        private string _SubDivision = null;
        /// <summary>
        /// SubDivisionPosicion is stored exactly as given. No ordering or uniqueness within a
        /// division is enforced.
        /// </summary>
        private decimal _SubDivisionPosicion = 0;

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
        public decimal SubDivisionid
        {
            get { return _SubDivisionid; }
            set { _SubDivisionid = value; }
        }
        public decimal IdDivision
        {
            get { return _IdDivision; }
            set { _IdDivision = value; }
        }
        public string subDivision
        {
            get { return _SubDivision; }
            set { _SubDivision = value; }
        }
        public decimal SubDivisionPosicion
        {
            get { return _SubDivisionPosicion; }
            set { _SubDivisionPosicion = value; }
        }

        #endregion

    }
}
