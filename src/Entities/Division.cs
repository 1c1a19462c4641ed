/*
 * Holds one division record, linked upward to a chapter through IdCapitulo, with a name, a
 * position and creation and modification audit fields. It derives from ClaseBase, so instances
 * carry the new-versus-update flag, and each property simply stores what it is given.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Division : ClaseBase
    {
        #region Atributos

        private decimal _Generadorid = 0;

        
		private decimal _Creadopor = 0;

        
		/// <summary>
		/// The audit dates default to construction time, so a new instance never holds
		/// DateTime.MinValue.
		/// </summary>
		private DateTime _Creadoel = DateTime.Now;

        
		private decimal _Modificadopor = 0;

        
		private DateTime _Modificadoel = DateTime.Now;

        
		private decimal _Divisionid = 0;

        
		/// <summary>
		/// A decimal chapter id, of the same type as Capituloid on Capitulo; it stays 0 until the
		/// caller sets it.
		/// </summary>
		private decimal _IdCapitulo = 0;

        
		/// <summary>
		/// The only reference-typed field; it is null until division is set.
		/// </summary>
		private String _Division = null;

        
		/// <summary>
		/// DivisionPosicion is a decimal, so fractional or negative positions are stored as given.
		/// </summary>
		private decimal _DivisionPosicion = 0;

        #endregion

        #region Propiedades


        ///<summary>
        ///Id
        ///</summary>
        public decimal Generadorid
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
        ///Division Id
        ///</summary>
        public decimal Divisionid
        {
            get { return _Divisionid;}
            set { _Divisionid = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal IdCapitulo
        {
            get { return _IdCapitulo;}
            set { _IdCapitulo = value;}
        }

        
        ///<summary>
        ///Nombre
        ///</summary>
        public String division
        {
            // Exposed under the lowercase name division, which any binding by property name must
            // match exactly.
            get { return _Division;}
            set { _Division = value;}
        }

        
        ///<summary>
        ///Division Posicion
        ///</summary>
        public decimal DivisionPosicion
        {
            get { return _DivisionPosicion;}
            set { _DivisionPosicion = value;}
        }

        #endregion 
    }
}
