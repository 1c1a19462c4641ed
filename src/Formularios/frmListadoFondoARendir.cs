using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// List of cash advances to account for.
    /// </summary>
    public partial class frmListadoFondoARendir : Form
    {
        public frmListadoFondoARendir()
        {
        }
    }
}
