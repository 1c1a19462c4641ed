/*
 * Carries one folder record as int and string fields behind pass-through properties. Unlike the
 * ClaseBase-derived entities, it has no UpdatedValue flag, so nothing on the object itself tells a
 * new row from an existing one.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Carpetas_Manuales
    {
        #region Atributos

        /// <summary>
        /// All ids here are int, not decimal as in the accounting entities, so values beyond the
        /// Int32 range cannot be held.
        /// </summary>
        private int _generadorid = 0;

        
		private int _Id_Cliente = 0;

        
		private String _Carpeta = null;

        
		private String _Observaciones = null;

        
		private int _IdEmpresa = 0;

        
		/// <summary>
		/// Starts at 1 rather than 0, so a new folder reports creator 1 unless the caller
		/// overwrites it.
		/// </summary>
		private int _CreadaPor = 1;

        
		/// <summary>
		/// Uses DateTime.Today, so the default creation stamp is midnight of the construction day,
		/// with no time part.
		/// </summary>
		private DateTime _CreadaEl = System.DateTime.Today;

        
		/// <summary>
		/// Kept as a string, not an int like the other ids, so it can hold any text; null means it
		/// has not been set.
		/// </summary>
		private String _IdOperacionRelacionada = null;

        
		private int _Id_Cliente_Factura = 0;

        #endregion

        #region Propiedades


        ///<summary>
        ///GeneradorId
        ///</summary>
        public int generadorid
        {
            get { return _generadorid;}
            set { _generadorid = value;}
        }

        
        ///<summary>
        ///IdCliente
        ///</summary>
        public int Id_Cliente
        {
            get { return _Id_Cliente;}
            set { _Id_Cliente = value;}
        }

        
        ///<summary>
        ///Carpeta
        ///</summary>
        public String Carpeta
        {
            get { return _Carpeta;}
            set { _Carpeta = value;}
        }

        
        ///<summary>
        ///Observaciones
        ///</summary>
        public String Observaciones
        {
            get { return _Observaciones;}
            set { _Observaciones = value;}
        }

        
        ///<summary>
        ///IdEmpresa
        ///</summary>
        public int IdEmpresa
        {
            get { return _IdEmpresa;}
            set { _IdEmpresa = value;}
        }

        
        ///<summary>
        ///CreadaPor
        ///</summary>
        public int CreadaPor
        {
            get { return _CreadaPor;}
            set { _CreadaPor = value;}
        }

        
        ///<summary>
        ///CreadaEl
        ///</summary>
        public DateTime CreadaEl
        {
            get { return _CreadaEl;}
            set { _CreadaEl = value;}
        }

        
        ///<summary>
        ///IdOperacionRelacionada
        ///</summary>
        public String IdOperacionRelacionada
        {
            get { return _IdOperacionRelacionada;}
            set { _IdOperacionRelacionada = value;}
        }

        
        ///<summary>
        ///IdClienteFactura
        ///</summary>
        public int Id_Cliente_Factura
        {
            get { return _Id_Cliente_Factura;}
            set { _Id_Cliente_Factura = value;}
        }

        #endregion 
    }
}
