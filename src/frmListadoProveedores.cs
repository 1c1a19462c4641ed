using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List of the suppliers, from which a payment order is entered.
    /// </summary>
    public partial class frmListadoProveedores : Form
    {
        public frmListadoProveedores()
        {
        }
    }
}
