/*
 * Holds one cost centre row: an int id, a name, a description and a short-typed IngresoPorcentual,
 * each stored exactly as set.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CentrodeCostos
    {
        #region Atributos

        private int _Generadorid = 0;

        
		private String _Nombre = null;

        
		/// <summary>
		/// A short, so any value from -32768 to 32767 is accepted; nothing in this class limits it
		/// to a percentage range.
		/// </summary>
		private short _IngresoPorcentual = 0;

        
		private String _descripcion = null;

        #endregion

        #region Propiedades


        ///<summary>
        ///GeneradorId
        ///</summary>
        public int Generadorid
        {
            get { return _Generadorid;}
            set { _Generadorid = value;}
        }

        
        ///<summary>
        ///Nombre
        ///</summary>
        public String Nombre
        {
            get { return _Nombre;}
            set { _Nombre = value;}
        }

        
        ///<summary>
        ///IngresoPorcentual
        ///</summary>
        public short IngresoPorcentual
        {
            get { return _IngresoPorcentual;}
            set { _IngresoPorcentual = value;}
        }

        
        ///<summary>
        ///Descripcion
        ///</summary>
        public String descripcion
        {
            get { return _descripcion;}
            set { _descripcion = value;}
        }

        #endregion 
    }
}
