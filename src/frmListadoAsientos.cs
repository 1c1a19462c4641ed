using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// List and entry of manual journal entries.
    /// </summary>
    public partial class frmListadoAsientos : Form
    {
        public frmListadoAsientos()
        {
        }
    }
}
