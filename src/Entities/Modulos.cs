/*
 * Describes one module with a numeric id, a full name and a short name, plus creator and modifier
 * fields, all as settable properties with no behaviour.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Modulos
    {
        /// <summary>
        /// Generadorid and Id_Modulo are separate decimal values; nothing here keeps them equal or
        /// ties either one to the IdModulo fields of other entities.
        /// </summary>
        private decimal _Generadorid = 0;
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        private decimal _Creadopor = 0;
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        private DateTime _Creadoel = DateTime.Now;
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        private decimal _Modificadopor = 0;
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        private DateTime _Modificadoel = DateTime.Now;
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        private decimal _Id_Modulo = 0;
        public decimal Id_Modulo
        {
            get { return _Id_Modulo; }
            set { _Id_Modulo = value; }
        }
        /// <summary>
        /// Both names start as null rather than empty, so display code must handle a name that was
        /// never set.
        /// </summary>
        private string _Modulo = null;
        public string Modulo
        {
            get { return _Modulo; }
            set { _Modulo = value; }
        }
        private string _Modulo_Reducido = null;
        public string Modulo_Reducido
        {
            get { return _Modulo_Reducido; }
            set { _Modulo_Reducido = value; }
        }

    }

}
