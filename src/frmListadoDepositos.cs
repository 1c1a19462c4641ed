using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List and entry of bank deposits.
    /// </summary>
    public partial class frmListadoDepositos : Form
    {
        public frmListadoDepositos(frmMain principal)
        {
        }
    }
}
