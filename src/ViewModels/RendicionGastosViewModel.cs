/*
 * Holds one expense line: client, concept, folder, quantity, unit price and free-text notes, plus
 * an editing state. The ids are hidden from binding with Browsable(false). Total is not stored but
 * derived from quantity and price on each read.
 */
namespace Alpha.Contable.Complementos.ViewModels
{
    public class RendicionGastosViewModel
    {
        private decimal id;
        [System.ComponentModel.Browsable(false)]
        public decimal Id
        {
            get { return id; }
            set { id = value; }
        }

        private decimal idCliente;
        [System.ComponentModel.Browsable(false)]
        public decimal IdCliente
        {
            get { return idCliente; }
            set { idCliente = value; }
        }

        private string nombreCliente;
        [System.ComponentModel.DisplayName("Cliente")]
        public string NombreCliente
        {
            get { return nombreCliente; }
            set { nombreCliente = value; }
        }

        private string tipo;
        public string Tipo
        {
            get { return tipo; }
            set { tipo = value; }
        }

        private decimal idConcepto;
        [System.ComponentModel.Browsable(false)]
        public decimal IdConcepto
        {
            get { return idConcepto; }
            set { idConcepto = value; }
        }

        private string nombreConcepto;
        [System.ComponentModel.DisplayName("Concepto")]
        public string NombreConcepto
        {
            get { return nombreConcepto; }
            set { nombreConcepto = value; }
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

        private decimal precio;
        public decimal Precio
        {
            get { return precio; }
            set { precio = value; }
        }
        /// <summary>
        /// Derived on each read with no setter, so editing Cantidad or Precio changes it at once.
        /// Example: Cantidad 3 and Precio 12.50 give 37.50.
        /// </summary>
        public decimal Total
        {
            get { return Cantidad * Precio; }
        }

        private string observaciones;
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        /// <summary>
        /// A public field rather than a property, so data binding, which lists properties only,
        /// never shows it as a column. Every new line starts as Nuevo.
        /// </summary>
        public Estado Estado = Estado.Nuevo;
    }
}
