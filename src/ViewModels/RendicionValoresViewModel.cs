/*
 * Holds one line of payment values: form of payment, the bank and number when there are any, date,
 * amount, notes, account and currency. Each id is hidden from binding with Browsable(false), and
 * DisplayName sets the captions of the visible columns. Nothing here is derived, so every value is
 * stored exactly as set. The editing state starts as Nuevo on each new instance.
 */
namespace Alpha.Contable.Complementos.ViewModels
{
    public class RendicionValoresViewModel
    {
        private decimal id;
        [System.ComponentModel.Browsable(false)]
        public decimal Id
        {
            get { return id; }
            set { id = value; }
        }

        private int idFormaPago;
        [System.ComponentModel.Browsable(false)]
        public int IdFormaPago
        {
            get { return idFormaPago; }
            set { idFormaPago = value; }
        }

        private string formaPago;
        [System.ComponentModel.DisplayName("Forma de Pago")]
        public string FormaPago
        {
            get { return formaPago; }
            set { formaPago = value; }
        }

        /// <summary>
        /// Nullable, so "no bank" is null and stays distinct from an id of 0; NombreBanco is a
        /// separate text value that is not tied to this id.
        /// </summary>
        private int? idBanco;
        [System.ComponentModel.Browsable(false)]
        public int? IdBanco
        {
            get { return idBanco; }
            set { idBanco = value; }
        }

        private string nombreBanco;
        [System.ComponentModel.DisplayName("Entidad")]
        public string NombreBanco
        {
            get { return nombreBanco; }
            set { nombreBanco = value; }
        }

        /// <summary>
        /// Nullable in the same way as IdBanco; the displayed Numero text is stored on its own and
        /// can be set whether or not this id is null.
        /// </summary>
        private int? idNumero;
        [System.ComponentModel.Browsable(false)]
        public int? IdNumero
        {
            get { return idNumero; }
            set { idNumero = value; }
        }

        private string numero;
        [System.ComponentModel.DisplayName("Número")]
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        /// <summary>
        /// A non-nullable DateTime, so an instance whose date is never set holds DateTime.MinValue
        /// rather than an empty value.
        /// </summary>
        private System.DateTime fecha;
        public System.DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        private decimal importe;
        public decimal Importe
        {
            get { return importe; }
            set { importe = value; }
        }

        private string observaciones;
        [System.ComponentModel.DisplayName("Observaciones / Orden")]
        public string Observaciones
        {
            get { return observaciones; }
            set { observaciones = value; }
        }

        private int idCuenta;
        [System.ComponentModel.Browsable(false)]
        public int IdCuenta
        {
            get { return idCuenta; }
            set { idCuenta = value; }
        }

        private string cuenta;
        public string Cuenta
        {
            get { return cuenta; }
            set { cuenta = value; }
        }
        private int idMoneda;
        [System.ComponentModel.Browsable(false)]
        public int IdMoneda
        {
            get { return idMoneda; }
            set { idMoneda = value; }
        }

        /// <summary>
        /// A public field, not a property, so binding leaves it out of grid columns; each new line
        /// starts as Nuevo.
        /// </summary>
        public Estado Estado = Estado.Nuevo;
    }
}
