/*
 * Carries one bank transfer record as a plain data object: person, bank, number, amount and
 * observations, plus a reference and date for both an outgoing step (Salida) and a rendition step
 * (Rendicion). Each property simply wraps a private field, and unlike the other entities here this
 * class does not derive from ClaseBase and has no audit fields.
 */
using System;
using Alpha.Util;

namespace Alpha.Contable.Complementos.Entities
{
public   class Transferencias_Bancarias
    {

        #region Getter / Setter

        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
        }
        public string Banco
        {
            get { return _Banco; }
            set { _Banco = value; }
        }
        public string Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        public string Rendicion_Ref
        {
            get { return _Rendicion_Ref; }
            set { _Rendicion_Ref = value; }
        }
        public string Salida_ref
        {
            get { return _Salida_ref; }
            set { _Salida_ref = value; }
        }
        public DateTime Salida_Fecha
        {
            get { return _Salida_Fecha; }
            set { _Salida_Fecha = value; }
        }
        public DateTime Rendicion_fecha
        {
            get { return _Rendicion_fecha; }
            set { _Rendicion_fecha = value; }
        }
        public string Observaciones
        {
            get { return _Observaciones; }
            set { _Observaciones = value; }
        }
        #endregion
        #region Declarations

        private string _Persona = (string)null;
        private string _Banco = (string)null;
        private string _Numero = (string)null;
        /// <summary>
        /// The decimal type keeps base-10 amounts such as 10.10 exact, which double would not.
        /// </summary>
        private decimal _Importe = 0;
        private string _Rendicion_Ref = (string)null;
        private string _Salida_ref = (string)null;
        /// <summary>
        /// Both dates are value types and cannot be null, so if they are never set they read as the
        /// local time when the object was built.
        /// </summary>
        private DateTime _Salida_Fecha = DateTime.Now;
        private DateTime _Rendicion_fecha = DateTime.Now;
        private string _Observaciones = (string)null;
        #endregion
    }
}
