/*
 * Holds one funds-request header: the company and date, client and supplier, operator, folder,
 * goods, concept, local and foreign amounts with a rate, payment form, state, two authorisations,
 * and a budget reference. Its properties copy values in and out of private fields with no checks
 * or derivation, so the caller keeps all consistency between them.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Encapsula una entidad de la tabla de  de Area_Exterior.
    /// </summary>
    public class SolicitudFondosHeader
    {
        #region Campos
        /// <summary>
        /// Generadorid is an int while the audit-user fields are decimals. Rendicion_Cabecera
        /// refers to this header through a decimal.
        /// </summary>
        private int _Generadorid = 0;
        private decimal _Creadopor = 0;
        /// <summary>
        /// Creadoel, Modificadoel and Fecha take DateTime.Now at construction.
        /// </summary>
        private DateTime _Creadoel = DateTime.Now;
        private decimal _Modificadopor = 0;
        private DateTime _Modificadoel = DateTime.Now;
        private decimal _IdEmpresa = 0;
        private DateTime _Fecha = DateTime.Now;
        /// <summary>
        /// Client and supplier are each stored twice, as a decimal id and a name string. Setting
        /// one does not update the other.
        /// </summary>
        private decimal _IdAgenteCliente = 0;
        private string _Cliente = null;
        private decimal _IdOperador = 0;
        private string _Carpeta = null;
        private string _Mercaderia = null;
        private string _Concepto = null;
        /// <summary>
        /// Importe, ImporteMonedaExtranjera and TipoCambio are independent, and no property
        /// multiplies the foreign amount by the rate. With ImporteMonedaExtranjera 100 and
        /// TipoCambio 350, Importe stays at whatever was last assigned.
        /// </summary>
        private decimal _Importe = 0;
        private decimal _IdAgenteProveedor = 0;
        private string _Proveedor = null;
        /// <summary>
        /// FormaPago and Estado are decimals starting at 0.
        /// </summary>
        private decimal _FormaPago = 0;
        private decimal _Estado = 0;
        private decimal _IdOperadorAutorizo = 0;
        /// <summary>
        /// FechaAutorizo is nullable but starts at DateTime.Now, so on a fresh instance HasValue is
        /// true. A null date appears only after a caller assigns null.
        /// </summary>
        private DateTime? _FechaAutorizo = DateTime.Now;
        /// <summary>
        /// NroValorFondo is a string that starts as null.
        /// </summary>
        private string _NroValorFondo = null;
        private decimal _IdOperadorAutorizoAduana = 0;
        /// <summary>
        /// FechaAutorizoAduana follows the same rule: it is nullable but initialised to the
        /// construction instant. It pairs with IdOperadorAutorizoAduana, which starts at 0.
        /// </summary>
        private DateTime? _FechaAutorizoAduana = DateTime.Now;
        private decimal _ImporteMonedaExtranjera = 0;
        private decimal _TipoCambio = 0;
        /// <summary>
        /// IdPresupuesto is an int, the same type as SeguimientoPresuConceptos.IdPresupuesto.
        /// </summary>
        private int _IdPresupuesto = 0;
        #endregion Campos

        #region Propiedades
        public int Generadorid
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
        public decimal IdEmpresa
        {
            get { return _IdEmpresa; }
            set { _IdEmpresa = value; }
        }
        public DateTime Fecha
        {
            get { return _Fecha; }
            set { _Fecha = value; }
        }
        public decimal IdAgenteCliente
        {
            get { return _IdAgenteCliente; }
            set { _IdAgenteCliente = value; }
        }
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        public decimal IdOperador
        {
            get { return _IdOperador; }
            set { _IdOperador = value; }
        }
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
        public string Mercaderia
        {
            get { return _Mercaderia; }
            set { _Mercaderia = value; }
        }
        public string Concepto
        {
            get { return _Concepto; }
            set { _Concepto = value; }
        }
        public decimal Importe
        {
            get { return _Importe; }
            set { _Importe = value; }
        }
        public decimal IdAgenteProveedor
        {
            get { return _IdAgenteProveedor; }
            set { _IdAgenteProveedor = value; }
        }
        public string Proveedor
        {
            get { return _Proveedor; }
            set { _Proveedor = value; }
        }
        public decimal FormaPago
        {
            get { return _FormaPago; }
            set { _FormaPago = value; }
        }
        public decimal Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        public decimal IdOperadorAutorizo
        {
            get { return _IdOperadorAutorizo; }
            set { _IdOperadorAutorizo = value; }
        }
        public DateTime? FechaAutorizo
        {
            get { return _FechaAutorizo; }
            set { _FechaAutorizo = value; }
        }
        public string NroValorFondo
        {
            get { return _NroValorFondo; }
            set { _NroValorFondo = value; }
        }
        public decimal IdOperadorAutorizoAduana
        {
            get { return _IdOperadorAutorizoAduana; }
            set { _IdOperadorAutorizoAduana = value; }
        }
        public DateTime? FechaAutorizoAduana
        {
            get { return _FechaAutorizoAduana; }
            set { _FechaAutorizoAduana = value; }
        }
        public decimal ImporteMonedaExtranjera
        {
            get { return _ImporteMonedaExtranjera; }
            set { _ImporteMonedaExtranjera = value; }
        }
        public decimal TipoCambio
        {
            get { return _TipoCambio; }
            set { _TipoCambio = value; }
        }
        public int IdPresupuesto
        {
            get { return _IdPresupuesto; }
            set { _IdPresupuesto = value; }
        }
        #endregion Propiedades
    }
}
