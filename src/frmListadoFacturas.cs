using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List of the invoices or pro-formas of the company; opens frmVentas on one, or on a new one when nuevo is true.
    /// </summary>
    public partial class frmListadoFacturas : Form
    {
        public frmListadoFacturas(bool esProforma, bool nuevo, frmMain principal)
        {
        }
    }
}
