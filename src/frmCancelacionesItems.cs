using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Cancellation of billed services.
    /// </summary>
    public partial class frmCancelacionesItems : Form
    {
        public frmCancelacionesItems(int idVenta)
        {
        }
    }
}
