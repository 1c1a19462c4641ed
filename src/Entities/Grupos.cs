/*
 * Holds one group: a decimal id, its name, and creation and modification audit fields. It inherits
 * ClaseBase, so each instance also carries UpdatedValue, which starts false.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Grupos : ClaseBase
    {
        #region Atributos

        private decimal _Generadorid = 0;

        
		/// <summary>
		/// Null until GrupoNombre is set; the name is not checked for length or emptiness.
		/// </summary>
		private String _GrupoNombre = null;

        
		private decimal _Creadopor = 0;

        
		/// <summary>
		/// Both audit timestamps come from the local clock when the object is constructed, not when
		/// it is saved.
		/// </summary>
		private DateTime _Creadoel = DateTime.Now;

        
		private decimal _Modificadopor = 0;

        
		private DateTime _Modificadoel = DateTime.Now;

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
        ///Nombre
        ///</summary>
        public String GrupoNombre
        {
            get { return _GrupoNombre;}
            set { _GrupoNombre = value;}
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

        #endregion 
    }
}
