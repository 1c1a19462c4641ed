using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Choice of the operation folders to invoice.
    /// </summary>
    public partial class frmSeleccionarCarpetas : Form
    {
        public frmSeleccionarCarpetas()
        {
        }
    }
}
