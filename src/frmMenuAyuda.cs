using System.Windows.Forms;

namespace Alpha.Contable.Complementos
{
    /// <summary>
    /// Help menu.
    /// </summary>
    public partial class frmMenuAyuda : Form
    {
        public frmMenuAyuda()
        {
        }
    }
}
