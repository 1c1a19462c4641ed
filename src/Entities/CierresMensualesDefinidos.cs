/*
 * Records, for one year and month, which areas are closed: purchases, sales, funds, manual entries
 * and four bank slots. Each flag is stored as a short, in the form of a numeric column, but
 * exposed as a bool, so every getter and setter converts between the two. Anio and Mes are plain
 * shorts with no range check, and the audit fields default to construction time.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class CierresMensualesDefinidos
    {
        #region Atributos

        private int _Generadorid = 0;

        
		private decimal _Creadopor = 0;

        
		private DateTime _Creadoel = DateTime.Now;

        
		private decimal _Modificadopor = 0;

        
		private DateTime _Modificadoel = DateTime.Now;

        
		/// <summary>
		/// Anio and Mes accept any short, so a month of 0 or 13 is stored unchanged.
		/// </summary>
		private short _Anio = 0;

        
		private short _Mes = 0;

        
		/// <summary>
		/// Flag backing stores: on read, zero means false and any other value means true.
		/// </summary>
		private short _Compras = 0;

        
		private short _Ventas = 0;

        
		private short _Fondos = 0;

        
		private short _AsientosM = 0;

        
		private short _Banco_1 = 0;

        
		private short _Banco_2 = 0;

        
		private short _Banco_3 = 0;

        
		private short _Banco_4 = 0;

        #endregion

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
        ///Anio
        ///</summary>
        public short Anio
        {
            get { return _Anio;}
            set { _Anio = value;}
        }

        
        ///<summary>
        ///Mes
        ///</summary>
        public short Mes
        {
            get { return _Mes;}
            set { _Mes = value;}
        }

        
        ///<summary>
        ///Compras
        ///</summary>
        public bool Compras
        {
            // Convert.ToBoolean returns true for any nonzero short, so a stored 2 or -1 reads as
            // true; only 0 reads as false.
            get { return Convert.ToBoolean (_Compras); }
            // Convert.ToInt16 on a bool yields 1 or 0, so writing normalizes the field: reading a
            // stored 2 and setting the result back leaves 1.
            set { _Compras = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Ventas
        ///</summary>
        public bool Ventas
        {
            get { return Convert.ToBoolean(_Ventas); }
            set { _Ventas = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Fondos
        ///</summary>
        public bool Fondos
        {
            get { return Convert.ToBoolean(_Fondos); }
            set { _Fondos = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Asientos Manuales
        ///</summary>
        public bool AsientosM
        {
            get { return Convert.ToBoolean(_AsientosM); }
            set { _AsientosM = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Banco 1
        ///</summary>
        public bool Banco_1
        {
            // Banco_1 to Banco_4 use the same nonzero-is-true mapping as Compras, each with its
            // own backing short.
            get { return Convert.ToBoolean(_Banco_1); }
            set { _Banco_1 = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Banco 2
        ///</summary>
        public bool Banco_2
        {
            get { return Convert.ToBoolean(_Banco_2); }
            set { _Banco_2 = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Banco 3
        ///</summary>
        public bool Banco_3
        {
            get { return Convert.ToBoolean(_Banco_3); }
            set { _Banco_3 = Convert.ToInt16(value);}
        }

        
        ///<summary>
        ///Banco 4
        ///</summary>
        public bool Banco_4
        {
            get { return Convert.ToBoolean(_Banco_4); }
            set { _Banco_4 = Convert.ToInt16(value);}
        }

        #endregion 
    }
}
