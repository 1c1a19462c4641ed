namespace Alpha.Contable.Complementos.Entities
{
    /// <summary>
    /// Folder with per-folder totals; all totals start at 0 and strings at null, and no total is
    /// computed from the others here.
    /// </summary>
    public class Carpetas
    {
        /// <summary>
        /// Carpeta
        /// </summary>
        public string Carpeta { get { return _Carpeta; } set { _Carpeta = value; } } 

        /// <summary>
        /// Cuit
        /// </summary>
        public string Cuit { get { return _Cuit; } set { _Cuit = value; } } 

        /// <summary>
        /// Id_Agente
        /// </summary>
        public decimal Id_Agente { get { return _Id_Agente; } set { _Id_Agente = value; } } 

        /// <summary>
        /// NombreAgente
        /// </summary>
        public string NombreAgente { get { return _NombreAgente; } set { _NombreAgente = value; } } 

        /// <summary>
        /// t_Anticipos
        /// </summary>
        public decimal t_Anticipos { get { return _t_Anticipos; } set { _t_Anticipos = value; } } 

        /// <summary>
        /// t_Compras
        /// </summary>
        public decimal t_Compras { get { return _t_Compras; } set { _t_Compras = value; } } 

        /// <summary>
        /// t_Rendiciones
        /// </summary>
        public decimal t_Rendiciones { get { return _t_Rendiciones; } set { _t_Rendiciones = value; } } 

        /// <summary>
        /// t_Facturas
        /// </summary>
        public decimal t_Facturas { get { return _t_Facturas; } set { _t_Facturas = value; } }

        /// <summary>
        /// Lower-case name breaks the pattern of the other properties; any binding or mapping by
        /// property name must use it exactly as written.
        /// </summary>
        public decimal facturacionManual { get { return _FacturacionManual; } set { _FacturacionManual = value; } }

        /// <summary>
        /// Carpeta
        /// </summary>
        private string _Carpeta = null;

        /// <summary>
        /// Cuit
        /// </summary>
        private string _Cuit = null;

        /// <summary>
        /// Id_Agente
        /// </summary>
        private decimal _Id_Agente = 0;

        /// <summary>
        /// NombreAgente
        /// </summary>
        private string _NombreAgente = null;

        /// <summary>
        /// t_Anticipos
        /// </summary>
        private decimal _t_Anticipos = 0;

        /// <summary>
        /// t_Compras
        /// </summary>
        private decimal _t_Compras = 0;

        /// <summary>
        /// t_Rendiciones
        /// </summary>
        private decimal _t_Rendiciones = 0;

        /// <summary>
        /// t_Facturas
        /// </summary>
        private decimal _t_Facturas = 0;
        private decimal _FacturacionManual = 0;
    }

    /// <summary>
    /// Adds a selection flag for list pickers; it starts false and is not part of the folder data
    /// itself.
    /// </summary>
    public class CarpetasSeleccionables : Carpetas
    {
        private bool _Seleccionado;
        public bool Seleccionado { get { return _Seleccionado; } set { _Seleccionado = value; } }
    }
}
