/*
 * Holds one monthly-closing setting per module: the module id and its text name, an Habilitado
 * integer and a Dias count, plus creation and modification audit fields. Values are stored as
 * given, and the class does not derive from ClaseBase.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CierresMensuales
    {
        #region Atributos

        private int _Generadorid = 0;

        
		private decimal _Creadopor = 0;

        
		private DateTime _Creadoel = DateTime.Now;

        
		private decimal _Modificadopor = 0;

        
		private DateTime _Modificadoel = DateTime.Now;

        
		private decimal _IdModulo = 0;

        
		/// <summary>
		/// Held as an int, not a bool; the class does not map it to true or false, so callers
		/// decide what each number means.
		/// </summary>
		private int _Habilitado = 0;

        
		/// <summary>
		/// A decimal, so fractional day counts are accepted as they are.
		/// </summary>
		private decimal _Dias = 0;

        #endregion
        /// <summary>
        /// Declared outside the attribute region and initialized to an empty string, so Modulo
        /// returns "" rather than null on a new instance.
        /// </summary>
        private string modulo = "";

        #region Propiedades


        ///<summary>
        ///Id
        ///</summary>
        public int Generadorid
        {
            get { return _Generadorid;}
            set { _Generadorid = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal Creadopor
        {
            get { return _Creadopor;}
            set { _Creadopor = value;}
        }

        
        ///<summary>
        ///Creado el
        ///</summary>
        public DateTime Creadoel
        {
            get { return _Creadoel;}
            set { _Creadoel = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal Modificadopor
        {
            get { return _Modificadopor;}
            set { _Modificadopor = value;}
        }

        
        ///<summary>
        ///Ult. Modificaci&#243;n
        ///</summary>
        public DateTime Modificadoel
        {
            get { return _Modificadoel;}
            set { _Modificadoel = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal IdModulo
        {
            get { return _IdModulo;}
            set { _IdModulo = value;}
        }

        
        ///<summary>
        ///Habilitado
        ///</summary>
        public int Habilitado
        {
            get { return _Habilitado;}
            set { _Habilitado = value;}
        }

        
        ///<summary>
        ///Dias
        ///</summary>
        public decimal Dias
        {
            get { return _Dias;}
            set { _Dias = value;}
        }

        public string Modulo
        {
            get { return modulo; }
            set { modulo = value; }
        }

        #endregion 
    }
}
