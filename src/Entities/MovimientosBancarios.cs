/*
 * Represents one bank-ledger movement: entry date and number, voucher name and fiscal number,
 * operation, debit, credit and balance, cheque, bank and counterparty details, and reconciliation
 * and origin markers. It derives from ClaseBase for the new-versus-update flag and implements
 * ICloneable through a shallow member copy. Saldo is a stored field, not computed from Debe and
 * Haber, so whatever fills the object must set the balance itself.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
	public class MovimientosBancarios : ClaseBase,ICloneable
	{
		#region Atributos

		/// <summary>
		/// Defaults to construction time; Fecha_Cheque, by contrast, defaults to DateTime.Today,
		/// which is the same day at midnight.
		/// </summary>
		private DateTime _FechaAsiento = System.DateTime.Now;

		private decimal _N_AsientoPort = 0;

        private string _ComprobanteNombre = null;

        private String _N_ComprobanteFiscal = null;

        private String _Operacion = null;

        private decimal _Debe = 0;

        private decimal _Haber = 0;

        /// <summary>
        /// A stored value only; setting Debe or Haber does not change it.
        /// </summary>
        private decimal _Saldo = 0;

        private String _Observaciones = null;

        /// <summary>
        /// Talon is a decimal number, while Cheque is text.
        /// </summary>
        private decimal _Talon = 0;

        private String _Banco = null;

        private String _Cheque = null;

        private DateTime _Fecha_Cheque = DateTime.Today;

        private String _Contraparte = null;

        private String _NombreAgente = null;

        /// <summary>
        /// A decimal, like Conciliacion.Conciliado, starting at 0.
        /// </summary>
        private decimal _Conciliado = 0;

        /// <summary>
        /// Backing field for GeneradorID, an int key.
        /// </summary>
        private int _GeneradoridID = 0;

        private int _Origen = 0;

        /// <summary>
        /// Parsed from a fixed string with the current culture on each construction; the day and
        /// month are equal in it, so either ordering gives the same value, and unlike the other
        /// dates it does not follow the clock.
        /// </summary>
        private DateTime _salida_fecha = System.Convert.ToDateTime("01/01/2001");

        #endregion

        #region Propiedades

        ///<summary>
        ///Fecha Asiento
        ///</summary>
        public DateTime FechaAsiento
		{
			get { return _FechaAsiento;}
			set { _FechaAsiento = value;}
		}


		///<summary>
		///Cheque
		///</summary>
		public String Cheque
		{
            get { return _Cheque; }
            set { _Cheque = value; }
        }


        ///<summary>
        ///N Asiento
        ///</summary>
        public decimal N_AsientoPort
        {
            get { return _N_AsientoPort; }
            set { _N_AsientoPort = value; }
        }


        ///<summary>
        ///Operacion
        ///</summary>
        public String Operacion
        {
            get { return _Operacion; }
            set { _Operacion = value; }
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
        ///Debe
        ///</summary>
        public decimal Debe
        {
            get { return _Debe;}
            set { _Debe = value;}
        }

        
        ///<summary>
        ///Haber
        ///</summary>
        public decimal Haber
        {
            get { return _Haber;}
            set { _Haber = value;}
        }

        
        ///<summary>
        ///Saldo
        ///</summary>
        public decimal Saldo
        {
            get { return _Saldo;}
            set { _Saldo = value;}
        }

        
        ///<summary>
        ///Talon
        ///</summary>
        public decimal Talon
        {
            get { return _Talon;}
            set { _Talon = value;}
        }

        
        ///<summary>
        ///Banco
        ///</summary>
        public String Banco
        {
            get { return _Banco;}
            set { _Banco = value;}
        }


        ///<summary>
        ///Fecha Cheque
        ///</summary>
        public DateTime Fecha_Cheque
        {
            get { return _Fecha_Cheque;}
            set { _Fecha_Cheque = value;}
        }


        ///<summary>
        ///Contraparte
        ///</summary>
        public String Contraparte
        {
            get { return _Contraparte;}
            set { _Contraparte = value;}
        }

        
        ///<summary>
        ///NombreAgente
        ///</summary>
        public String NombreAgente
        {
            get { return _NombreAgente;}
            set { _NombreAgente = value;}
        }

        
        ///<summary>
        ///Conciliado
        ///</summary>
        public decimal Conciliado
        {
            get { return _Conciliado;}
            set { _Conciliado = value;}
        }

        
        ///<summary>
        ///ComprobanteNombre
        ///</summary>
        public String ComprobanteNombre
        {
            get { return _ComprobanteNombre;}
            set { _ComprobanteNombre = value;}
        }

        
        ///<summary>
        ///N_ComprobanteFiscal
        ///</summary>
        public String N_ComprobanteFiscal
        {
            get { return _N_ComprobanteFiscal;}
            set { _N_ComprobanteFiscal = value;}
        }


        ///<summary>
        ///GeneradorID
        ///</summary>
        public int GeneradorID
        {
            get { return _GeneradoridID; }
            set { _GeneradoridID = value; }
        }
         

        ///<summary>
        ///Origen
        ///</summary>
        public int Origen
        {
            get { return _Origen; }
            set { _Origen = value; }
        }
       

        ///<summary>
        ///Fecha Salida
        ///</summary>
        public DateTime salida_fecha
        {
            get { return _salida_fecha; }
            set { _salida_fecha = value; }
        }
        #endregion
        /// <summary>
        /// MemberwiseClone copies every field, including the inherited UpdatedValue; each field is
        /// a value type or a string, so reassigning a field on the copy never changes the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

	}
}
