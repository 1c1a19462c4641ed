/*
 * Holds one chapter record as plain fields behind get/set properties. It inherits ClaseBase, so
 * the same instance also carries the new-versus-update flag used when it is saved. Every setter
 * stores exactly what it is given, with no validation or transformation.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Derives from ClaseBase, so each instance also exposes UpdatedValue, which starts false.
    /// </summary>
    public class Capitulo:ClaseBase
    {
        #region Atributos

        private decimal _Generadorid = 0;

        
		private decimal _Creadopor = 0;

        
		/// <summary>
		/// Both audit timestamps default to the local clock at the moment the object is
		/// constructed, so a fresh instance never holds DateTime.MinValue; a loader that skips
		/// these properties leaves the construction time in place.
		/// </summary>
		private DateTime _Creadoel = DateTime.Now;

        
		private decimal _Modificadopor = 0;

        
		private DateTime _Modificadoel = DateTime.Now;

        
		private decimal _Capituloid = 0;

        
		/// <summary>
		/// The only reference-typed field; it stays null until capitulo is set, while every numeric
		/// field starts at zero.
		/// </summary>
		private String _Capitulo = null;

        
		private decimal _CapituloPosicion = 0;

        
		private decimal _idcuenta = 0;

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
        ///Capitulo Id
        ///</summary>
        public decimal Capituloid
        {
            get { return _Capituloid;}
            set { _Capituloid = value;}
        }

        
        ///<summary>
        ///Nombre
        ///</summary>
        public String capitulo
        {
            // Exposes _Capitulo under the lowercase property name capitulo, so any code that binds
            // by property name must use this exact casing.
            get { return _Capitulo;}
            set { _Capitulo = value;}
        }

        
        ///<summary>
        ///Capitulo Posicion
        ///</summary>
        public decimal CapituloPosicion
        {
            get { return _CapituloPosicion;}
            set { _CapituloPosicion = value;}
        }

        
        ///<summary>
        ///Id
        ///</summary>
        public decimal idcuenta
        {
            get { return _idcuenta;}
            set { _idcuenta = value;}
        }

        #endregion 
    }
}
