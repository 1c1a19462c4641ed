


namespace Alpha.Contable.Complementos.ViewModels
{
    public class DetalleCompraViewModel
    {
        private int id;
        [System.ComponentModel.Browsable(false)]
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string tipo;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private decimal idServicio;
        [System.ComponentModel.Browsable(false)]
        public decimal IdServicio
        {
            get { return idServicio; }
            set { idServicio = value; }
        }

        private string nombreServicio;
        [System.ComponentModel.DisplayName("Servicio/Cuenta")]
        public string NombreServicio
        {
            get { return nombreServicio; }
            set { nombreServicio = value; }
        }

        private decimal idCuenta;
        [System.ComponentModel.Browsable(false)]
        public decimal IdCuenta
        {
            get { return idCuenta; }
            set { idCuenta = value; }
        }

        private int idCliente;
        [System.ComponentModel.Browsable(false)]
        public int IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        private decimal idUnidadServicio;
        [System.ComponentModel.Browsable(false)]
        public decimal IdUnidadServicio
        {
            get { return idUnidadServicio; }
            set { idUnidadServicio = value; }
        }

        private string nombreCliente;
        [System.ComponentModel.DisplayName("Cliente")]
        public string NombreCliente
        {
            get { return nombreCliente; }
            set { nombreCliente = value; }
        }

        private string carpeta;
        public string Carpeta
        {
            get { return carpeta; }
            set { carpeta = value; }
        }

        private decimal cantidad;
        public decimal Cantidad
        {
            get { return cantidad; }
            set { cantidad = value; }
        }

        private decimal importe;
        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        /// <summary>
        /// No initial value is assigned here, so a new instance starts at the enum's default (zero)
        /// member until a caller sets it.
        /// </summary>
        private Estado estado;
        [System.ComponentModel.Browsable(false)]
        public Estado Estado
        {
            get { return estado; }
            set { estado = value; }
        }

        private PorcentajeIVA porcentajeIVA;
        [System.ComponentModel.Browsable(false)]
        public PorcentajeIVA PorcentajeIVA
        {
            get { return porcentajeIVA; }
            set { porcentajeIVA = value; }
        }

        /// <summary>
        /// Computed on each read as Importe times the decimal rate EnumHelper.PorcentajeIVADecimal
        /// returns for PorcentajeIVA. Having no setter, it shows as read-only when bound. Example:
        /// Importe 100 with a rate of 0.21 gives 21.
        /// </summary>
        public decimal IVA
        {
            get { return this.Importe * EnumHelper.PorcentajeIVADecimal(this.PorcentajeIVA); }
        }

        private decimal percepcionIVA;
        [System.ComponentModel.DisplayName("Percepción IVA")]
        public decimal PercepcionIVA
        {
            get { return percepcionIVA; }
            set { percepcionIVA = value; }
        }

        private decimal iIBBProvincia;
        [System.ComponentModel.DisplayName("IIBB Provincia")]
        public decimal IIBBProvincia
        {
            get { return iIBBProvincia; }
            set { iIBBProvincia = value; }
        }

        private decimal iIBBCABA;
        [System.ComponentModel.DisplayName("IIBB CABA")]
        public decimal IIBBCABA
        {
            get { return iIBBCABA; }
            set { iIBBCABA = value; }
        }

        private decimal ganancias;
        public decimal Ganancias
        {
            get { return ganancias; }
            set { ganancias = value; }
        }

        /// <summary>
        /// Recomputed on each read and has no setter, so it follows any change to its parts.
        /// Cantidad takes no part: Importe is used as the line amount just as it stands. Example:
        /// Importe 100, IVA 21, PercepcionIVA 3, IIBBCABA 2, IIBBProvincia 1.5 and Ganancias 0 give
        /// 127.5.
        /// </summary>
        public decimal Total
        {
            get { return Importe + IVA + PercepcionIVA + IIBBCABA + IIBBProvincia + Ganancias; }
        }

    }
}
