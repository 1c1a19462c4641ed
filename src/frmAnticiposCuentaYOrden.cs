using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Advances on behalf and to the order of third parties.
    /// </summary>
    public partial class frmAnticiposCuentaYOrden : Form
    {
        public frmAnticiposCuentaYOrden()
        {
        }
    }
}
