using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// List and entry of purchases.
    /// </summary>
    public partial class frmListadoCompras : Form
    {
        public frmListadoCompras()
        {
        }
    }
}
