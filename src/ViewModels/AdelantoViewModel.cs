/*
 * Plain data holder of five fields behind get/set properties with no validation, so values are
 * stored exactly as assigned.
 */
namespace Alpha.Contable.Complementos.ViewModels
{
    public class AdelantoViewModel
    {
        private decimal id;
        private decimal idComprobante;
        private string numeroComprobante;
        private decimal total;
        /// <summary>
        /// Estado is named without a using directive, so it must resolve in this namespace or an
        /// enclosing one.
        /// </summary>
        private Estado estado;

        // PROPIEDADES
        public decimal Id
        {
            get { return id; }
            set { id = value; }
        }
        public decimal IdComprobante
        {
            get { return idComprobante; }
            set { idComprobante = value; }
        }
        public string NumeroComprobante
        {
            get { return numeroComprobante; }
            set { numeroComprobante = value; }
        }
        public decimal Total
        {
            get { return total; }
            set { total = value; }
        }
        public Estado Estado
        {
            get { return estado; }
            set { estado = value; }
        }
    }
}
