/*
 * Holds one row of operation data as a plain object, with no logic beyond storage. Its six fields
 * are exposed through get/set properties with no checks. Decimal fields start at zero and the text
 * field starts at null until a caller assigns them.
 */
namespace Alpha.Contable.Complementos.Entities
{
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using System.Security.Cryptography.X509Certificates;

    /// <summary>
    /// Entidad para la tabla Operacion
    /// </summary>

    public class Operacion
    {
        #region Atributos
        private decimal _Generadorid=new decimal(0);
        private decimal _Operacionid=new decimal(0);
        private string _Operacion=null;
        private decimal _Factor=new decimal(0);
        private decimal _IdComprobante=new decimal(0);
        private decimal _Interna=new decimal(0);
        #endregion
        #region Propiedades
		public decimal Generadorid { get => _Generadorid; set => _Generadorid= value; }
		public decimal Operacionid { get => _Operacionid; set => _Operacionid= value; }
		/// <summary>
		/// C# forbids a member named like its enclosing class, and this property's lowercase
		/// spelling keeps it distinct from Operacion.
		/// </summary>
		public string operacion { get => _Operacion; set => _Operacion= value; }
		public decimal Factor { get => _Factor; set => _Factor= value; }
		public decimal IdComprobante { get => _IdComprobante; set => _IdComprobante= value; }
		public decimal Interna { get => _Interna; set => _Interna= value; }
        #endregion
        /// <summary>
        /// Returns the operacion text, so a newly built object yields null here until that property
        /// is set.
        /// </summary>
        public override string ToString()
        {
            return _Operacion;
        }
		
    }
}
