/*
 * Pairs an int id with a text Estado for one fund-request state.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class EstadoSolicitudFondo
    {
        #region Atributos

        private int _generadorid = 0;

        
		private String _Estado = null;

        #endregion
        /// <summary>
        /// An empty public constructor; the fields keep their initial values of 0 and null.
        /// </summary>
        public EstadoSolicitudFondo()
        {

        }

        #region Propiedades


        ///<summary>
        ///Id
        ///</summary>
        public int generadorid
        {
            get { return _generadorid;}
            set { _generadorid = value;}
        }

        
        ///<summary>
        ///Estado
        ///</summary>
        public String Estado
        {
            get { return _Estado;}
            set { _Estado = value;}
        }

        #endregion 
    }
}
