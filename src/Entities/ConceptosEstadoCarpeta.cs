/*
 * Holds one line of a folder statement: client, concept, folder, voucher and origin as text, plus
 * a decimal total. It has no id or audit fields and does not derive from ClaseBase, so nothing on
 * it marks a new row versus an updated one.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    public class ConceptosEstadoCarpeta
    {
        #region Atributos

        private String _Cliente = null;

        private String _Concepto = null;

        private String _Carpeta = null;

        /// <summary>
        /// The total starts at 0, so a line with no amount reads as zero rather than as missing.
        /// </summary>
        private decimal _Total = 0;

        private String _Comprobante = null;

        /// <summary>
        /// Origen is text here, while Conciliacion and MovimientosBancarios each store an Origen as
        /// a number.
        /// </summary>
        private String _Origen = null;

        #endregion

        #region Propiedades


        ///<summary>
        ///Cliente
        ///</summary>
        public String Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }


        ///<summary>
        ///Concepto
        ///</summary>
        public String Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }


        ///<summary>
        ///Carpeta
        ///</summary>
        public String Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }


        ///<summary>
        ///Total
        ///</summary>
        public decimal Total
        {
            get { return _Total; }
            set { _Total = value; }
        }


        ///<summary>
        ///Comprobante
        ///</summary>
        public String Comprobante
        {
            get { return _Comprobante; }
            set { _Comprobante = value; }
        }


        ///<summary>
        ///Origen
        ///</summary>
        public String Origen
        {
            get { return _Origen; }
            set { _Origen = value; }
        }

        #endregion
    }
}
