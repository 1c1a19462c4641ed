/*
 * Holds one row of voucher-type data as a plain object. Its twelve fields are exposed through
 * get/set properties that store whatever is assigned, with no range or format checks. Decimal
 * fields default to zero and string fields to null. ToString returns the voucher name, so an
 * object whose name was never set yields null.
 */
namespace Alpha.Contable.Complementos.Entities
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Entidad para la tabla TiposdeComprobantes
    /// </summary>

    public class TiposdeComprobantes
    {
        #region Atributos
        /// <summary>
        /// Unlike the matching field in the other entities, this field and its property begin in
        /// lowercase; callers must use that exact spelling.
        /// </summary>
        private decimal _generadorid = new decimal(0);
        private decimal _ComprobanteId = new decimal(0);
        private string _ComprobanteNombre = null;
        private string _Letra = null;
        private string _Sucursal = null;
        /// <summary>
        /// Primero and Ultimo are independent decimals, and nothing here keeps Primero at or below
        /// Ultimo, so a caller can store any pair.
        /// </summary>
        private decimal _Primero = new decimal(0);
        private decimal _Ultimo = new decimal(0);
        /// <summary>
        /// Estado is free text with no allowed set of values enforced here and stays null until
        /// assigned.
        /// </summary>
        private string _Estado = null;
        private decimal _CodigoAfip = new decimal(0);
        private string _ComprobanteNombreCorto = null;
        private string _ComprobanteNombreSimple = null;
        /// <summary>
        /// CodOperacion starts at zero like the other decimals, so zero cannot be told apart from a
        /// value that was never assigned.
        /// </summary>
        private decimal _CodOperacion = new decimal(0);
        #endregion
        #region Propiedades
		public decimal generadorid { get => _generadorid; set => _generadorid= value; }
		public decimal ComprobanteId { get => _ComprobanteId; set => _ComprobanteId= value; }
		public string ComprobanteNombre { get => _ComprobanteNombre; set => _ComprobanteNombre= value; }
		public string Letra { get => _Letra; set => _Letra= value; }
		public string Sucursal { get => _Sucursal; set => _Sucursal= value; }
		public decimal Primero { get => _Primero; set => _Primero= value; }
		public decimal Ultimo { get => _Ultimo; set => _Ultimo= value; }
		public string Estado { get => _Estado; set => _Estado= value; }
		public decimal CodigoAfip { get => _CodigoAfip; set => _CodigoAfip= value; }
		public string ComprobanteNombreCorto { get => _ComprobanteNombreCorto; set => _ComprobanteNombreCorto= value; }
		public string ComprobanteNombreSimple { get => _ComprobanteNombreSimple; set => _ComprobanteNombreSimple= value; }
		public decimal CodOperacion { get => _CodOperacion; set => _CodOperacion= value; }
        #endregion
        /// <summary>
        /// Returns the full name rather than the short or simple name.
        /// </summary>
        public override string ToString()
        {
            return _ComprobanteNombre;
        }
    }
}
