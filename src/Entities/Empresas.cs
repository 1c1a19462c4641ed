/*
 * Holds a company's int id, name and document number as settable properties; unset text fields are
 * null.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Empresas
    {
        #region Atributos

        private int _generadorid = 0;

        
		private string _Nombre = null;

        
		/// <summary>
		/// Kept as a string, so formatting such as dashes and leading zeros is preserved as
		/// entered.
		/// </summary>
		private String _Documento_Numero = null;

        #endregion
        /// <summary>
        /// A parameterless constructor that adds nothing to the field initializers.
        /// </summary>
        public Empresas()
        {

        }
        #region Propiedades


        ///<summary>
        ///IdEmpresa
        ///</summary>
        public int generadorid
        {
            get { return _generadorid;}
            set { _generadorid = value;}
        }

        
        ///<summary>
        ///Razon Social
        ///</summary>
        public string Nombre
        {
            get { return _Nombre;}
            set { _Nombre = value;}
        }

        
        ///<summary>
        ///CUIT
        ///</summary>
        public String Documento_Numero
        {
            get { return _Documento_Numero;}
            set { _Documento_Numero = value;}
        }

        #endregion 
    }
}
