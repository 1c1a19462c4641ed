/*
 * Holds one budget-tracking record for a folder. It covers client and contact data, goods and
 * route, cost, insurance and freight amounts (each with its own currency and dollar rate), tax
 * bases, adjustments, transport details and audit fields. Every member is a plain property over a
 * private field. No amount is computed, converted or validated here, so any relation between
 * values must be kept by the code that fills the object.
 */
using System;

namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Encapsula una entidad de la tabla de  Seguimiento de Presupuesto de Area_Exterior.
    /// </summary>
    public class SeguimientoPresupuesto
    {
        #region Campos
        /// <summary>
        /// Id, IdSeguimiento and IdCliente start at 0.
        /// </summary>
        private int _Id = 0;
        private string _Carpeta = null;
        private int _IdSeguimiento = 0;
        /// <summary>
        /// IdOperacion starts at -1, unlike the other integer ids here, so a fresh instance reads
        /// -1 until a caller assigns it.
        /// </summary>
        private int _IdOperacion = -1;
        private string _Despachante = null;
        /// <summary>
        /// Cliente and IdCliente are stored separately. Setting one does not update the other.
        /// </summary>
        private string _Cliente = null;
        private int _IdCliente = 0;
        /// <summary>
        /// All string fields start as null, not as empty strings.
        /// </summary>
        private string _eMail = null;
        private string _Cuit = null;
        private string _VendedorComprador = null;
        private string _Mercaderia = null;
        private string _Descripcion = null;
        private string _OrigenDestino = null;
        private string _Aduana = null;
        private string _Contacto = null;
        private string _Telefono = null;
        /// <summary>
        /// IdCondicionVenta also starts at -1, like IdOperacion.
        /// </summary>
        private int _IdCondicionVenta = -1;
        /// <summary>
        /// Costs, insurance and freight each use three fields: the amount, a string currency id and
        /// a PaseDolar rate. The currency ids are strings rather than numeric keys, and each group
        /// is independent of the others.
        /// </summary>
        private decimal _Costos = 0;
        private string _IdDivisasCostos = null;
        private decimal _PaseDolarCostos = 0;
        private decimal _Seguro = 0;
        private string _IdDivisasSeguro = null;
        private decimal _PaseDolarSeguro = 0;
        private decimal _Flete = 0;
        private string _IdDivisaFlete = null;
        private decimal _PaseDolarFlete = 0;
        /// <summary>
        /// BaseImponible and BaseIva are stored values. Neither is computed from the costs,
        /// insurance, freight or adjustments.
        /// </summary>
        private decimal _BaseImponible = 0;
        private decimal _BaseIva = 0;
        /// <summary>
        /// The two adjustments are kept as separate fields rather than one signed value, and this
        /// class does not apply them to any base.
        /// </summary>
        private decimal _AjusteIncluir = 0;
        private decimal _AjusteDeducir = 0;
        private string _Via = null;
        private string _MedioTransporte = null;
        /// <summary>
        /// FechaArribo defaults to the construction instant, so an unfilled record shows a current
        /// arrival date.
        /// </summary>
        private DateTime _FechaArribo = DateTime.Now;
        private string _Giro = null;
        /// <summary>
        /// TipoDeCambio is independent of the three PaseDolar rates, and nothing keeps them
        /// consistent.
        /// </summary>
        private decimal _TipoDeCambio = 0;
        /// <summary>
        /// Estado is an int here, while Rendicion_Cabecera and SolicitudFondosHeader keep their
        /// Estado as a decimal.
        /// </summary>
        private int _Estado = 0;
        /// <summary>
        /// The audit fields here are named FechaCreacion, UsuarioIdCreacion, FechaModificado and
        /// UsuarioIdModificacion, not Creadoel and Creadopor as in sibling entities. The dates
        /// default to the construction instant.
        /// </summary>
        private DateTime _FechaCreacion = DateTime.Now;
        private decimal _UsuarioIdCreacion = 0;
        private DateTime _FechaModificado = DateTime.Now;
        private decimal _UsuarioIdModificacion = 0;
        /// <summary>
        /// GrupoId is a decimal that starts at 0.
        /// </summary>
        private decimal _GrupoId = 0;
        private string _VuestraReferencia = null;
        #endregion Campos

        #region Propiedades
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        public string Carpeta
        {
            get { return _Carpeta; }
            set { _Carpeta = value; }
        }
        public int IdSeguimiento
        {
            get { return _IdSeguimiento; }
            set { _IdSeguimiento = value; }
        }
        public int IdOperacion
        {
            get { return _IdOperacion; }
            set { _IdOperacion = value; }
        }
        public string Despachante
        {
            get { return _Despachante; }
            set { _Despachante = value; }
        }
        public string Cliente
        {
            get { return _Cliente; }
            set { _Cliente = value; }
        }
        public int IdCliente
        {
            get { return _IdCliente; }
            set { _IdCliente = value; }
        }
        public string eMail
        {
            get { return _eMail; }
            set { _eMail = value; }
        }
        public string Cuit
        {
            get { return _Cuit; }
            set { _Cuit = value; }
        }
        public string VendedorComprador
        {
            get { return _VendedorComprador; }
            set { _VendedorComprador = value; }
        }
        public string Mercaderia
        {
            get { return _Mercaderia; }
            set { _Mercaderia = value; }
        }
        public string Descripcion
        {
            get { return _Descripcion; }
            set { _Descripcion = value; }
        }
        public string OrigenDestino
        {
            get { return _OrigenDestino; }
            set { _OrigenDestino = value; }
        }
        public string Aduana
        {
            get { return _Aduana; }
            set { _Aduana = value; }
        }
        public string Contacto
        {
            get { return _Contacto; }
            set { _Contacto = value; }
        }
        public string Telefono
        {
            get { return _Telefono; }
            set { _Telefono = value; }
        }
        public int IdCondicionVenta
        {
            get { return _IdCondicionVenta; }
            set { _IdCondicionVenta = value; }
        }
        public decimal Costos
        {
            get { return _Costos; }
            set { _Costos = value; }
        }
        public string IdDivisasCostos
        {
            get { return _IdDivisasCostos; }
            set { _IdDivisasCostos = value; }
        }
        public decimal PaseDolarCostos
        {
            get { return _PaseDolarCostos; }
            set { _PaseDolarCostos = value; }
        }
        public decimal Seguro
        {
            get { return _Seguro; }
            set { _Seguro = value; }
        }
        public string IdDivisasSeguro
        {
            get { return _IdDivisasSeguro; }
            set { _IdDivisasSeguro = value; }
        }
        public decimal PaseDolarSeguro
        {
            get { return _PaseDolarSeguro; }
            set { _PaseDolarSeguro = value; }
        }
        public decimal Flete
        {
            get { return _Flete; }
            set { _Flete = value; }
        }
        public string IdDivisaFlete
        {
            get { return _IdDivisaFlete; }
            set { _IdDivisaFlete = value; }
        }
        public decimal PaseDolarFlete
        {
            get { return _PaseDolarFlete; }
            set { _PaseDolarFlete = value; }
        }
        public decimal BaseImponible
        {
            get { return _BaseImponible; }
            set { _BaseImponible = value; }
        }
        public decimal BaseIva
        {
            get { return _BaseIva; }
            set { _BaseIva = value; }
        }
        public decimal AjusteIncluir
        {
            get { return _AjusteIncluir; }
            set { _AjusteIncluir = value; }
        }
        public decimal AjusteDeducir
        {
            get { return _AjusteDeducir; }
            set { _AjusteDeducir = value; }
        }
        public string Via
        {
            get { return _Via; }
            set { _Via = value; }
        }
        public string MedioTransporte
        {
            get { return _MedioTransporte; }
            set { _MedioTransporte = value; }
        }
        public DateTime FechaArribo
        {
            get { return _FechaArribo; }
            set { _FechaArribo = value; }
        }
        public string Giro
        {
            get { return _Giro; }
            set { _Giro = value; }
        }
        public decimal TipoDeCambio
        {
            get { return _TipoDeCambio; }
            set { _TipoDeCambio = value; }
        }
        public int Estado
        {
            get { return _Estado; }
            set { _Estado = value; }
        }
        public DateTime FechaCreacion
        {
            get { return _FechaCreacion; }
            set { _FechaCreacion = value; }
        }
        public decimal UsuarioIdCreacion
        {
            get { return _UsuarioIdCreacion; }
            set { _UsuarioIdCreacion = value; }
        }
        public DateTime FechaModificado
        {
            get { return _FechaModificado; }
            set { _FechaModificado = value; }
        }
        public decimal UsuarioIdModificacion
        {
            get { return _UsuarioIdModificacion; }
            set { _UsuarioIdModificacion = value; }
        }
        public decimal GrupoId
        {
            get { return _GrupoId; }
            set { _GrupoId = value; }
        }
        public string VuestraReferencia
        {
            get { return _VuestraReferencia; }
            set { _VuestraReferencia = value; }
        }

        #endregion Propiedades
    }
}
