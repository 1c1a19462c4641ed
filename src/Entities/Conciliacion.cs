/*
 * Represents one bank-reconciliation item: a cheque or movement with estimated and actual amounts,
 * issue and rendition references and dates, and a Conciliado value. It derives from ClaseBase, so
 * each instance also carries the UpdatedValue flag. Its fields repeat those of Cheques and add an
 * id, an origin, a type and the two amounts.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class Conciliacion : ClaseBase
    {
        #region Atributos

        /// <summary>
        /// Origen is a decimal here but an int in MovimientosBancarios, so copying from this class
        /// to that one needs an explicit cast.
        /// </summary>
        private decimal _Origen = 0;

        private decimal _Generadorid = 0;

        private string _Persona = null;

        private String _Banco = null;

        private String _Numero = null;

        /// <summary>
        /// Estimado and Importe are separate decimals; this class never computes one from the
        /// other.
        /// </summary>
        private decimal _Estimado = 0;

        private decimal _Importe = 0;

        private String _Tipo = null;

        private String _Salida_ref = null;

        /// <summary>
        /// Both dates default to construction time, and being non-nullable they always hold some
        /// value.
        /// </summary>
        private DateTime _Salida_Fecha = System.DateTime.Now;

        private String _Rendicion_Ref = null;

        private DateTime _Rendicion_fecha = DateTime.Now;

        private String _Observaciones = null;

        /// <summary>
        /// Conciliado is a decimal, not a bool, like the field of the same name in
        /// MovimientosBancarios; any value is stored as given.
        /// </summary>
        private decimal _Conciliado = 0;

        #endregion

        #region Propiedades


        ///<summary>
        ///Conciliado
        ///</summary>
        public decimal Conciliado
        {
            get { return _Conciliado; }
            set { _Conciliado = value; }
        }

        ///<summary>
        ///Origen
        ///</summary>
        public decimal Origen
        {
            get { return _Origen; }
            set { _Origen = value; }
        }

        ///<summary>
        ///Generador id
        ///</summary>
        public decimal Generadorid
        {
            get { return _Generadorid; }
            set { _Generadorid = value; }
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
        ///Salida Fecha
        ///</summary>
        public DateTime Salida_Fecha
        {
            get { return _Salida_Fecha; }
            set { _Salida_Fecha = value; }
        }


        ///<summary>
        ///Tipo
        ///</summary>
        public String Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }


        ///<summary>
        ///Numero
        ///</summary>
        public String Numero
        {
            get { return _Numero; }
            set { _Numero = value; }
        }


        ///<summary>
        ///Estimado
        ///</summary>
        public decimal Estimado
        {
            get { return _Estimado; }
            set { _Estimado = value; }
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
        ///Persona
        ///</summary>
        public string Persona
        {
            get { return _Persona; }
            set { _Persona = value; }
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
        ///Rendicion Ref.
        ///</summary>
        public String Rendicion_Ref
        {
            get { return _Rendicion_Ref; }
            set { _Rendicion_Ref = value; }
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
