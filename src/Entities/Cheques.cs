/*
 * Holds the fields of one cheque: the person and bank, the number, the amount, and the references
 * and dates for when it went out and when it was rendered. It does not derive from ClaseBase and
 * has no id field, so an instance carries no key of its own.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Cheques
    {

        #region Atributos

        private String _Persona = null;

        private String _Banco = null;

        /// <summary>
        /// The number is kept as text, so leading zeros and non-digit characters survive unchanged.
        /// </summary>
        private String _Numero_Cheque = null;

        private decimal _Importe = 0;

        private String _Salida_ref = null;

        /// <summary>
        /// Both dates default to DateTime.Now at construction, so an unset date reads as the
        /// construction time rather than as a missing value.
        /// </summary>
        private DateTime _Salida_Fecha = System.DateTime.Now;

        private String _Rendicion_Ref = null;

        private DateTime _Rendicion_fecha = DateTime.Now;

        private String _Observaciones = null;

        /// <summary>
        /// Estado is free text; the class does not restrict it to any fixed set of states.
        /// </summary>
        private string _Estado = null;

        #endregion

        #region Propiedades

        ///<summary>
        ///Persona
        ///</summary>
        public String Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }

        ///<summary>
        ///Banco
        ///</summary>
        public String Banco
        {
            get { return _Banco; }
            set { _Banco = value; }
        }

        ///<summary>
        ///Numero Cheque
        ///</summary>
        public String Numero_Cheque
        {
            get { return _Numero_Cheque; }
            set { _Numero_Cheque = value; }
        }

        ///<summary>
        ///Estado
        ///</summary>
        public string Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }


        ///<summary>
        ///Importe
        ///</summary>
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }


        ///<summary>
        ///Rendicion Ref.
        ///</summary>
        public String Rendicion_Ref
        {
            get { return _Rendicion_Ref; }
            set { _Rendicion_Ref = value; }
        }


        ///<summary>
        ///Salida Ref.
        ///</summary>
        public String Salida_ref
        {
            get { return _Salida_ref; }
            set { _Salida_ref = value; }
        }


        ///<summary>
        ///Salida Fecha
        ///</summary>
        public DateTime Salida_Fecha
        {
            get { return _Salida_Fecha; }
            set { _Salida_Fecha = value; }
        }


        ///<summary>
        ///Rendicion Fecha
        ///</summary>
        public DateTime Rendicion_fecha
        {
            get { return _Rendicion_fecha; }
            set { _Rendicion_fecha = value; }
        }


        ///<summary>
        ///Observaciones
        ///</summary>
        public String Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }

        #endregion
    }
}
