using System.Windows.Forms;

namespace Alpha.Contable.Complementos.Formularios
{
    /// <summary>
    /// Bank accounts.
    /// </summary>
    public partial class frmCuentasBancarias : Form
    {
        public frmCuentasBancarias()
        {
        }
    }
}
