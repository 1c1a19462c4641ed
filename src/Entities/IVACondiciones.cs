/*
 * Holds one IVACondiciones row as a mutable record whose properties read and write private fields
 * directly, with no validation. Numbers default to 0, strings to null and the two dates to the
 * construction time. The five leading fields match those in Compras_Header in name and type.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class IVACondiciones
    {
        //Atributos
        private decimal _Generadorid = 0;
        private decimal _Creadopor = 0;
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;

        /// <summary>
        /// _CodigoId and _CodigoAfip are separate decimal codes alongside _Generadorid, and none is
        /// derived from another.
        /// </summary>
        private decimal _CodigoId = 0;
        private string _Condicion = null;
        /// <summary>
        /// _Comprobante_Prov and _Comprobante_Cli are independent strings, so setting one leaves
        /// the other null.
        /// </summary>
        private string _Comprobante_Prov = null;
        private string _Comprobante_Cli = null;
        private decimal _CodigoAfip = 0;
        /// <summary>
        /// _Condicion_Print is stored apart from _Condicion and is not filled from it; both start
        /// null.
        /// </summary>
        private string _Condicion_Print = null;

        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
        }
        public decimal Creadopor
        {
            get { return _Creadopor; }
            set { _Creadopor = value; }
        }
        public DateTime Creadoel
        {
            get { return _Creadoel; }
            set { _Creadoel = value; }
        }
        public decimal Modificadopor
        {
            get { return _Modificadopor; }
            set { _Modificadopor = value; }
        }
        public DateTime Modificadoel
        {
            get { return _Modificadoel; }
            set { _Modificadoel = value; }
        }
        public decimal CodigoId
        {
            get { return _CodigoId; }
            set { _CodigoId = value; }
        }
        public string Condicion
        {
            get { return _Condicion; }
            set { _Condicion = value; }
        }
        public string Comprobante_Prov
        {
            get { return _Comprobante_Prov; }
            set { _Comprobante_Prov = value; }
        }
        public string Comprobante_Cli
        {
            get { return _Comprobante_Cli; }
            set { _Comprobante_Cli = value; }
        }
        public decimal CodigoAfip
        {
            get { return _CodigoAfip; }
            set { _CodigoAfip = value; }
        }
        public string Condicion_Print
        {
            get { return _Condicion_Print; }
            set { _Condicion_Print = value; }
        }
    }
}
